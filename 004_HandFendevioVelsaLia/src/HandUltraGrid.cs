/*
 * Provides a styled UltraGrid and a creation filter that enlarges small grid parts by the main
 * window scale. The constructor runs the designer setup, which subscribes the layout and mouse
 * handlers, then installs CreationFilterUltraGrid and DrawFilterUltraGrid. When the grid raises
 * InitializeLayout, the handler overwrites appearance, selection, sorting and scrolling settings
 * on DisplayLayout. MouseUp then makes a single selected row the active row. The creation filter
 * leaves element creation to the grid, then resizes check indicators, header sort indicators and
 * combo drop-down buttons, taking the extra width from the neighbouring text element.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// UltraWinGridのユーザーコントロール導出クラスです。
    /// 見た目も調整されています。
    /// </summary>
    public class HandUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HandUltraGrid()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The grid calls the filter for the UI elements it builds, so the DPI resizing reaches
            // cells, headers and editors without further wiring.
            this.CreationFilter = new CreationFilterUltraGrid();
            this.DrawFilter = new DrawFilterUltraGrid();
        }
        /// <summary>
        /// UltraWinGridの見た目の調整は，初期化時に行います。
        /// </summary>
        private void HandUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs on every InitializeLayout, so these values replace anything the designer or
            // caller set earlier for the same properties. A form that needs different values must
            // apply them after this handler.
            this.DisplayLayout.Appearance.BackColor = Color.White;
            this.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.DisplayLayout.MaxColScrollRegions = 1;
            this.DisplayLayout.MaxRowScrollRegions = 1;

            // The active row uses a dark blue gradient with white text. The same two colors are
            // reused for edited cells and, under extended selection, for selected rows.
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(25, 26, 112);
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
            this.DisplayLayout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.GlassTop37;
            this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.White;

            // Rows can be added through the grid but not deleted.
            this.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

            this.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;

            this.DisplayLayout.Override.CardAreaAppearance.BackColor = Color.Transparent;
            // Clicking a cell selects its whole row rather than the cell, which is what the
            // MouseUp handler relies on.
            this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            // Column widths are fitted to the contents of all rows in the band.
            this.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;

            this.DisplayLayout.Override.EditCellAppearance.BackColor = Color.FromArgb(25, 26, 112);
            this.DisplayLayout.Override.EditCellAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
            this.DisplayLayout.Override.EditCellAppearance.BackGradientStyle = GradientStyle.Vertical;

            this.DisplayLayout.Override.HeaderAppearance.BackColor = Color.WhiteSmoke;
            this.DisplayLayout.Override.HeaderAppearance.BackColor2 = Color.LightGray;
            this.DisplayLayout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.GlassTop50;
            this.DisplayLayout.Override.HeaderAppearance.BorderColor3DBase = Color.White;
            this.DisplayLayout.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
            this.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10;
            this.DisplayLayout.Override.HeaderAppearance.ForeColor = Color.MidnightBlue;
            this.DisplayLayout.Override.HeaderAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.Opaque;

            // Header clicks sort, and sorting on several columns is allowed; the sort indicator
            // drawn in the header is what the creation filter widens.
            this.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;

            this.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor = Color.PowderBlue;
            this.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor2 = Color.LightCyan;
            this.DisplayLayout.Override.HotTrackHeaderAppearance.BackGradientStyle = GradientStyle.GlassTop37;
            this.DisplayLayout.Override.HotTrackHeaderAppearance.BorderColor3DBase = Color.LightCyan;

            this.DisplayLayout.Override.HotTrackRowAppearance.BackColor = Color.FromArgb(236, 157, 5);
            this.DisplayLayout.Override.HotTrackRowAppearance.BackColor2 = Color.FromArgb(244, 203, 124);
            this.DisplayLayout.Override.HotTrackRowAppearance.BackGradientStyle = GradientStyle.GlassBottom37;
            this.DisplayLayout.Override.HotTrackRowAppearance.ForeColor = Color.Blue;

            this.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Azure;
            this.DisplayLayout.Override.RowAppearance.BorderColor = Color.White;

            this.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;

            this.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            // Extended selection is kept only if it was set before layout initialization, and then
            // selected rows look like the active row. Every other mode is forced to Single with
            // the orange hot-track colors, so a selected row looks like a hovered one.
            if (this.DisplayLayout.Override.SelectTypeRow == SelectType.Extended)
            {
                this.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(25, 26, 112);
                this.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
                this.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
                this.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.White;
            }
            else
            {
                this.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(236, 157, 5);
                this.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(244, 203, 124);
                this.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.GlassBottom37;
                this.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.Blue;
                this.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            }
            this.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.DisplayLayout.Override.SelectTypeCol = SelectType.None;

            this.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.None;

            this.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            // Only the top band is shown, so child rows do not appear.
            this.DisplayLayout.ViewStyle = ViewStyle.SingleBand;

            // The input method editor is turned off for the grid.
            this.ImeMode = ImeMode.Disable;
            this.Margin = new Padding(3, 4, 3, 4);

            // Turns off application styling so the appearances set here are the ones used.
            this.UseAppStyling = false;
        }
        private void HandUltraGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // GridのRow選択時、フォーカスを持たないため、強制的にフォーカスを持たせる
            if (this.DisplayLayout.Override.SelectTypeRow == SelectType.Single)
            {
                // With zero or several rows selected nothing changes; the outer check matches the
                // Single mode that the layout handler sets.
                if (this.Selected.Rows.Count == 1)
                {
                    this.ActiveRow = this.Selected.Rows[0];
                }
            }
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.InitializeLayout += new InitializeLayoutEventHandler(HandUltraGrid_InitializeLayout);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(HandUltraGrid_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    #region " CheckBox/EditorWithCombo/Header Size Setting "
    /// <summary>
    /// UltraGridのチェックボックス/EditorWithCombo/Header の幅を画面のDPIに合わせて変更する
    /// </summary>
    public class CreationFilterUltraGrid : IUIElementCreationFilter
    {
        #region " Constants "
        /// <summary>
        /// Base side length in pixels of the check indicator, multiplied by the window scale.
        /// </summary>
        private const int CHECKBOX_ONESIDE = 13;
        /// <summary>
        /// Base width in pixels of the combo drop-down button at scale 1.
        /// </summary>
        private const int DROPDOWNBUTTON_WIDTH = 17;
        #endregion

        #region " Public Methods "
        /// <summary>
        /// 子要素の作成後に、DPIに合わせて各UIElement要素のサイズを調整する
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            // Read again for each element created and used as a multiplier. At a factor of 1, the
            // header and combo parts keep their sizes, while the check indicator is still set to
            // 13 by 13 and centered.
            float scaledpx = CommonUtility.MainWindowScale();

            // Only these three element types are adjusted; all other elements keep the layout the
            // grid gave them.
            if (parent is CheckEditorCheckBoxUIElement)
            {
                CheckEditorCheckBoxUIElement parentCheckEditorCheckBoxUIElement = (CheckEditorCheckBoxUIElement)parent;

                UIElement checkIndicatorUIElement = parentCheckEditorCheckBoxUIElement.GetDescendant(typeof(CheckIndicatorUIElement));
                if (checkIndicatorUIElement != null)
                {
                    // The cast truncates toward zero: at scale 1.5 the side is 19, not 19.5.
                    int width = (int)(CHECKBOX_ONESIDE * scaledpx);
                    int height = (int)(CHECKBOX_ONESIDE * scaledpx);

                    // Centers the indicator in the check box area with integer division; a
                    // 30-pixel-wide area and a 19-pixel box give an offset of 5.
                    var rX = parentCheckEditorCheckBoxUIElement.Rect.X + (parentCheckEditorCheckBoxUIElement.Rect.Width - width) / 2;
                    var rY = parentCheckEditorCheckBoxUIElement.Rect.Y + (parentCheckEditorCheckBoxUIElement.Rect.Height - height) / 2;
                    checkIndicatorUIElement.Rect = new Rectangle(rX, rY, width, height);
                }
            }
            else if (parent is HeaderUIElement)
            {
                // ソートアイコンの幅を拡張し、その分テキスト要素の幅を縮める
                var sortIndicatorUIElement = parent.GetDescendant(typeof(SortIndicatorUIElement));
                var textUIElement = parent.GetDescendant(typeof(TextUIElement));

                if (sortIndicatorUIElement != null)
                {
                    // Scales the indicator's current width, so the gain depends on the grid's
                    // layout: a 12-pixel indicator at scale 1.25 becomes 15, a gain of 3.
                    int width = (int)(sortIndicatorUIElement.Rect.Width * scaledpx);
                    int minusWidth = width - sortIndicatorUIElement.Rect.Width;
                    // The text loses the gain from its right end, and the indicator moves left by
                    // the same amount, so the indicator keeps its right edge and grows into the
                    // space the text gave up.
                    textUIElement.Rect = new Rectangle(textUIElement.Rect.X, textUIElement.Rect.Y, textUIElement.Rect.Width - minusWidth, textUIElement.Rect.Height);
                    sortIndicatorUIElement.Rect = new Rectangle(sortIndicatorUIElement.Rect.X - minusWidth, sortIndicatorUIElement.Rect.Y, width, sortIndicatorUIElement.Rect.Height);
                }
            }
            else if (parent is EditorWithComboUIElement)
            {
                EditorWithComboUIElement parentEditorWithComboUIElement = (EditorWithComboUIElement)parent;

                UIElement editorWithComboDropDownButtonUIElement = parentEditorWithComboUIElement.GetDescendant(typeof(EditorWithComboDropDownButtonUIElement));
                UIElement editorWithTextUIElement = parentEditorWithComboUIElement.GetDescendant(typeof(EditorWithTextUIElement));
                // Both parts must exist, because the button grows into space taken from the text
                // element.
                if (editorWithComboDropDownButtonUIElement != null && editorWithTextUIElement != null)
                {
                    // This is the gain over the base width: at scale 1.5, 17 times 1.5 truncates
                    // to 25, so the gain is 8 and the button becomes 25 wide.
                    int minusWidth = (int)(DROPDOWNBUTTON_WIDTH * scaledpx) - DROPDOWNBUTTON_WIDTH;
                    // The button shifts left by the gain and grows by it, so its right edge stays in place.
                    editorWithComboDropDownButtonUIElement.Rect = new Rectangle(editorWithComboDropDownButtonUIElement.Rect.X - minusWidth, editorWithComboDropDownButtonUIElement.Rect.Y, DROPDOWNBUTTON_WIDTH + minusWidth, editorWithComboDropDownButtonUIElement.Rect.Height);
                    // The text shrinks by the same gain, so its right end meets the moved button.
                    editorWithTextUIElement.Rect = new Rectangle(editorWithTextUIElement.Rect.X, editorWithTextUIElement.Rect.Y, editorWithTextUIElement.Rect.Width - minusWidth, editorWithTextUIElement.Rect.Height);
                }
            }
        }

        /// <summary>
        /// Ui要素の作成前に呼ばれるメソッド
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent)
        {
            // Returning false lets the grid create the child elements itself, so
            // AfterCreateChildElements adjusts the grid's own layout.
            return false;
        }
        #endregion
    }
    #endregion
}
