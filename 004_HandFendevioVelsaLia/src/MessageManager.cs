/*
 * Builds and shows modal message boxes from stored message and button definitions looked up by ID.
 * MessageShow and SMessageShow resolve the setting, map each button ID to its caption, and fill in
 * placeholders through Format. They then pass everything to ShowDialog, which builds a form at run
 * time and returns the ID of the button pressed. MessageCheck keeps the checkbox state of the last
 * box they showed. SimpleMessageShow skips the stored definitions and does not change
 * MessageCheck.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// メッセージ管理。Holds the messages (MessageSettings) and buttons (MessageButtons) of one
    /// program part and shows them by ID. "&lt;0&gt;", "&lt;1&gt;" ... in the title and texts are
    /// replaced by the arguments. MessageShow returns the ID of the button that closed the message.
    /// </summary>
    public class MessageManager : Component
    {
        private readonly List<MessageSetting> messageSettings = new List<MessageSetting>();
        private readonly List<MessageButton> messageButtons = new List<MessageButton>();

        public List<MessageSetting> MessageSettings { get { return messageSettings; } }
        public List<MessageButton> MessageButtons { get { return messageButtons; } }

        /// <summary>詳細メッセージを表示するか</summary>
        public bool IsDetailMessageDisp { get; set; }

        /// <summary>最後に出したメッセージのチェックボックス（CheckBoxText、「次から表示しない」など）にチェックが付いたか</summary>
        public bool MessageCheck { get; private set; }

        public string MessageShow(string id_, params string[] args_)
        {
            MessageSetting setting = messageSettings.Find(s => s.ID == id_);
            // An unknown ID is still shown: the ID becomes the title and main text, the arguments
            // one per line become the detail, and the icon is Information. This detail appears
            // even when IsDetailMessageDisp is false.
            if (setting == null)
            {
                MessageCheck = false;
                return SimpleMessageShow(id_, id_, string.Join(Environment.NewLine, args_ ?? new string[0]), "", MessageIconType.Information);
            }
            List<string> buttons = setting.Button ?? new List<string>();
            // A setting with no button list gets a single button, its AcceptButton.
            if (buttons.Count == 0) { buttons = new List<string> { setting.AcceptButton }; }
            List<KeyValuePair<string, string>> captions = new List<KeyValuePair<string, string>>();
            foreach (string buttonId in buttons)
            {
                MessageButton button = messageButtons.Find(b => b.ID == buttonId);
                // A button ID with no MessageButton is shown with the ID itself as caption.
                captions.Add(new KeyValuePair<string, string>(buttonId, button == null ? buttonId : button.Text));
            }
            bool check;
            string result = ShowDialog(Format(setting.Title, args_), Format(setting.MessageMain, args_),
                IsDetailMessageDisp ? Format(setting.MessageDetail, args_) : "", setting.IconType,
                captions, setting.AcceptButton, setting.CancelButton, setting.CheckBoxText, out check);
            // Every MessageShow and SMessageShow overwrites MessageCheck, so read it right after
            // the call.
            MessageCheck = check;
            return result;
        }

        /// <summary>処理（SubID）から出すメッセージ：SubID は呼び出し元を示すだけで、表示は MessageShow(id_, args_) と同じ</summary>
        public string MessageShow(string id_, string subId_, string[] args_)
        {
            return MessageShow(id_, args_);
        }

        /// <summary>
        /// id_ のメッセージをボタン yesId_・noId_ で出し、押されたボタンの ID を返す（閉じたら noId_）。
        /// isDefaultYes_ が false なら noId_ が既定のボタン。
        /// </summary>
        public string SMessageShow(string id_, string[] args_, string yesId_, string noId_, bool isDefaultYes_ = true)
        {
            // An unknown ID is shown with the ID as title and main text, with no detail and no
            // checkbox.
            MessageSetting setting = messageSettings.Find(s => s.ID == id_) ?? new MessageSetting { ID = id_, Title = id_, MessageMain = id_ };
            List<KeyValuePair<string, string>> captions = new List<KeyValuePair<string, string>>();
            foreach (string buttonId in new[] { yesId_, noId_ })
            {
                MessageButton button = messageButtons.Find(b => b.ID == buttonId);
                captions.Add(new KeyValuePair<string, string>(buttonId, button == null ? buttonId : button.Text));
            }
            bool check;
            string result = ShowDialog(Format(setting.Title, args_), Format(setting.MessageMain, args_),
                IsDetailMessageDisp ? Format(setting.MessageDetail, args_) : "", setting.IconType,
                captions, isDefaultYes_ ? yesId_ : noId_, noId_, setting.CheckBoxText, out check);
            MessageCheck = check;
            return result;
        }

        /// <summary>
        /// Shows a message that has no setting: one OK button, and returns "OK".
        /// </summary>
        public static string SimpleMessageShow(string title_, string main_, string detail_, string place_, MessageIconType icon_ = MessageIconType.Error)
        {
            // place_, when given, is appended on its own line after detail_.
            string detail = string.IsNullOrEmpty(place_) ? detail_ : detail_ + Environment.NewLine + place_;
            bool check;
            return ShowDialog(title_, main_, detail, icon_,
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("OK", "OK") }, "OK", "OK", null, out check);
        }

        private static string Format(string text_, string[] args_)
        {
            string text = text_ ?? "";
            // A null text becomes empty, so a missing detail yields no detail label. Placeholders
            // are replaced in index order, so text inserted from an earlier argument is searched
            // again for later placeholders. Example: "<0> of <1>" with "3" and "5" gives "3 of 5".
            for (int i = 0; args_ != null && i < args_.Length; i++)
            {
                text = text.Replace("<" + i + ">", args_[i]);
            }
            return text;
        }

        private static string ShowDialog(string title_, string main_, string detail_, MessageIconType icon_,
            List<KeyValuePair<string, string>> buttons_, string accept_, string cancel_, string checkText_, out bool check_)
        {
            using (Form form = new Form())
            {
                form.Text = title_;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                panel.Controls.Add(new PictureBox { Image = GetIcon(icon_).ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
                panel.Controls.Add(new Label { Text = main_, AutoSize = true, MaximumSize = new Size(480, 0) });
                if (!string.IsNullOrEmpty(detail_))
                {
                    panel.Controls.Add(new Label { Text = detail_, AutoSize = true, MaximumSize = new Size(480, 0) });
                }
                CheckBox checkBox = new CheckBox { Text = checkText_, AutoSize = true, Visible = !string.IsNullOrEmpty(checkText_) };
                panel.Controls.Add(checkBox);
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true };
                // Starting with cancel_ makes closing the window with its close box return the
                // cancel ID.
                string result = cancel_;
                foreach (KeyValuePair<string, string> pair in buttons_)
                {
                    Button button = new Button { Text = pair.Value, Tag = pair.Key, AutoSize = true };
                    // Each handler captures its own button, records its Tag (the button ID) and
                    // closes the form.
                    button.Click += delegate { result = (string)button.Tag; form.Close(); };
                    buttonPanel.Controls.Add(button);
                    // An accept_ or cancel_ that matches no button leaves Enter or Esc unbound;
                    // closing the window still returns cancel_.
                    if (pair.Key == accept_) { form.AcceptButton = button; }
                    if (pair.Key == cancel_) { form.CancelButton = button; }
                }
                panel.Controls.Add(buttonPanel);
                form.Controls.Add(panel);
                form.ShowDialog();
                // The checkbox counts only when it was shown.
                check_ = !string.IsNullOrEmpty(checkText_) && checkBox.Checked;
                return result;
            }
        }

        private static Icon GetIcon(MessageIconType icon_)
        {
            switch (icon_)
            {
                case MessageIconType.Question: return SystemIcons.Question;
                case MessageIconType.Warning: return SystemIcons.Warning;
                case MessageIconType.Error:
                // Error and Stop share one icon; Information and any other value fall to the
                // default.
                case MessageIconType.Stop: return SystemIcons.Error;
                default: return SystemIcons.Information;
            }
        }
    }
}

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージのアイコン種別</summary>
    public enum MessageIconType
    {
        Information,
        Question,
        Warning,
        Error,
        /// <summary>
        /// These aliases equal Error, so they map to the error icon too.
        /// </summary>
        ERROR = Error,
        エラー = Error,
        Stop,
    }

    /// <summary>一つのメッセージ: ID, title, texts, its buttons (IDs) and which closes it by Enter / Esc.</summary>
    public class MessageSetting
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string MessageMain { get; set; }
        public string MessageDetail { get; set; }
        public string CheckBoxText { get; set; }
        public MessageIconType IconType { get; set; }
        /// <summary>
        /// Button IDs in display order; a null or empty list falls back to AcceptButton alone.
        /// </summary>
        public List<string> Button { get; set; }
        public string AcceptButton { get; set; }
        public string CancelButton { get; set; }
    }

    /// <summary>メッセージのボタン: its ID (returned by MessageShow) and caption.</summary>
    public class MessageButton
    {
        public string ID { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public bool Enable { get; set; }
    }
}
