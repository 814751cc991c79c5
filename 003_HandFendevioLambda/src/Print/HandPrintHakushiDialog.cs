/*
 * Builds a dialog that lists printable forms on six tabbed grids, one per menu group, and prints
 * every form whose copy boxes are checked. SetHandGridView is called per grid with a group
 * caption; it reads the MainMenu table, maps the caption to a KUBUN code with Kubun, and asks
 * IsID, HasPrintClass and IsRange whether and how each form appears. On print, OnPrintOut walks
 * all six grids, turns the checked columns into copy flags, loads each form's PrintClass and
 * gathers its DrawClass pages into one HandDocument. RangeItems links the range button, whose
 * click only raises onRangeButtonClick, to the rows that SetSelectedItems receives at print time.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>範囲ボタンが押されたとき（帳票ＩＤと帳票名）</summary>
    public delegate void RangeButtonClick(string id_, string title_);
    /// <summary>印刷の直前（文書の DrawClass を直せる）</summary>
    public delegate void BeforePrint(ref HandDocument document_);

    /// <summary>
    /// 白紙印刷（帳票をまとめて印刷）のダイアログの基底。tabPrintList の６つのグリッドに、
    /// メニュー（MainMenu 表）の区分ごとの帳票を並べ、チェックされた控えを LoadPrintClass で読んで印刷する。
    /// グリッドの列: 0 番号、1 帳票名、2 頁、3 提出用、4 入力用、5 控用、6 カラー、7 範囲、8 帳票ＩＤ。
    /// </summary>
    public class HandPrintHakushiDialog : HandPrintDialogBase
    {
        public enum K01000_T_1_1_2_ZEIGAKU_KOJIN { BLUE = 1 }
        public enum K01000_T_2_1_7_EKIGAKUHENKOU { NASI = 0, ARI = 1 }
        public enum CKYOTU_T_13_1_2_BUNSHITENZETU { NASI = 0 }
        public enum X_SHINKOKUKBNkubunCD { KOKUGAI_JIGYONENDO_ZEN5 = 28 }
        /// <summary>控えのビット（DrawClass.TargetFlags）</summary>
        public enum PrintFlags { SHIHARAI = 4 }
        /// <summary>tabPrint のタブの位置（派生画面の印字設定は基底の４つの次）</summary>
        public enum PrintTarget { INJI_C = 4 }

        protected UltraTabControl tabPrintList = new UltraTabControl();
        protected UltraTabPageControl tabPage1 = new UltraTabPageControl();
        protected UltraTabPageControl tabPage2 = new UltraTabPageControl();
        protected UltraTabPageControl tabPage3 = new UltraTabPageControl();
        protected UltraTabPageControl tabPage4 = new UltraTabPageControl();
        protected UltraTabPageControl tabPage5 = new UltraTabPageControl();
        protected UltraTabPageControl tabPage6 = new UltraTabPageControl();
        protected HandDataGridView handDataGridView1 = new HandDataGridView();
        protected HandDataGridView handDataGridView2 = new HandDataGridView();
        protected HandDataGridView handDataGridView3 = new HandDataGridView();
        protected HandDataGridView handDataGridView4 = new HandDataGridView();
        protected HandDataGridView handDataGridView5 = new HandDataGridView();
        protected HandDataGridView handDataGridView6 = new HandDataGridView();
        protected Panel panel4 = new Panel();

        /// <summary>範囲選択のある帳票の ＩＤ → 選ばれた行（bool[]）</summary>
        protected Hashtable RangeItems = new Hashtable();
        /// <summary>範囲選択のある帳票の ＩＤ → 明細の表の名前</summary>
        protected Hashtable DBTableName = new Hashtable();

        public event RangeButtonClick onRangeButtonClick;
        public event BeforePrint onBeforePrint;

        public HandPrintHakushiDialog()
        {
            Text = "白紙印刷";
            PrintMode = PrintMode.Preview;
            // Pages and grids are paired by index, so the first grid sits on the first tab, and so
            // on through the sixth.
            UltraTabPageControl[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6 };
            HandDataGridView[] grids = { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6 };
            UltraTab[] tabs = new UltraTab[pages.Length];
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Controls.Add(grids[i]);
                // Each grid shares one handler; it finds the grid it serves through the sender.
                grids[i].CellContentClick += grid_CellContentClick;
                tabs[i] = new UltraTab { TabPage = pages[i] };
            }
            tabPrintList.Tabs.AddRange(tabs);
            tabPrintList.Dock = DockStyle.Fill;
            panel4.Dock = DockStyle.Bottom;
            // The bottom panel starts collapsed, so the tab control fills the whole of panel3.
            panel4.Height = 0;
            panel3.Controls.Add(tabPrintList);
            panel3.Controls.Add(panel4);
            buttonAllSelect.Visible = true;
            buttonAllSelect.Click += buttonAllSelect_Click;
        }

        /// <summary>印刷文面管理ＤＬＬ</summary>
        public string PRINTDATADLL { get; set; }

        /// <summary>
        /// メニューの区分 group_ の帳票のうち IsID が認めるものを、grid_ に行として足す。
        /// </summary>
        protected void SetHandGridView(HandDataGridView grid_, string group_)
        {
            // Columns are created only on the first call, so calling again for the same grid
            // appends rows without duplicating the nine columns.
            if (grid_.Columns.Count == 0)
                AddColumns(grid_);
            DataTable menu = DataManager.T.Tables["MainMenu"];
            // With no MainMenu table, the grid keeps its columns and gets no rows.
            if (menu == null)
                return;
            // Rows of the mapped group come back ordered by SORT. An unmapped caption is used as
            // the KUBUN value unchanged.
            foreach (DataRow row in menu.Select(string.Format("KUBUN = '{0}'", Kubun(group_)), "SORT"))
            {
                string id = row["ID"].ToString();
                string name = row["MEI"].ToString();
                // A form is listed only if IsID accepts it and a print class can be loaded for it.
                if (!IsID(id, name) || !HasPrintClass(id))
                    continue;
                // An ID already in RangeItems gets a range button even if IsRange returns false
                // for it.
                bool range = RangeItems.ContainsKey(id) || IsRange(id);
                // Values follow the column order: running number starting at 1, form name, blank
                // page cell, four unchecked boxes, the range label and the hidden ID.
                int n = grid_.Rows.Add(grid_.Rows.Count + 1, name, "", false, false, false, false, range ? "範囲" : "", id);
                ((DataGridViewDisableCheckBoxCell)grid_.Rows[n].Cells[6]).VisibleCell = false;
                // A read-only range cell makes grid_CellContentClick ignore clicks on it.
                grid_.Rows[n].Cells[7].ReadOnly = !range;
            }
        }

        static void AddColumns(HandDataGridView grid_)
        {
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "No", Width = 40, ReadOnly = true });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", Width = 260, ReadOnly = true });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", Width = 10, ReadOnly = true });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "提出用", Width = 60 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "入力用", Width = 60 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "控用", Width = 60 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "カラー", Width = 60, Visible = false });
            grid_.Columns.Add(new DataGridViewButtonColumn { HeaderText = "範囲", Width = 60 });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false });
        }

        /// <summary>グリッドの見出し → メニューの区分</summary>
        static string Kubun(string group_)
        {
            switch (group_)
            {
                case "基本情報": return "KIHON";
                case "法人税": return "HOJIN";
                case "特別償却": return "HIREN";
                case "地方税": return "TIHOU";
                case "納付書": return "NOFU";
                case "一覧表": return "ITIRAN";
                case "電子申告": return "DENSHI";
                default: return group_;
            }
        }

        /// <summary>帳票 ID_（帳票名 form_）を一覧に出すか。既定はメニューで表示されているもの</summary>
        protected virtual bool IsID(string ID_, string form_)
        {
            // An ID missing from MainMenu yields false. Otherwise the form is listed only when its
            // VISIBLE flag is true.
            DataRow[] r = DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
            return r.Length > 0 && (bool)r[0]["VISIBLE"];
        }

        /// <summary>帳票 ID_ に範囲選択があるか（あれば RangeItems と DBTableName に登録する）。既定はなし</summary>
        protected virtual bool IsRange(string ID_)
        {
            return false;
        }

        /// <summary>帳票 ID_ に印刷クラスがあるか（ない ID には LoadPrintClass が FormatException を投げる：財務諸表、スキーマチェック）</summary>
        bool HasPrintClass(string ID_)
        {
            // Only FormatException counts as "no print class". The base LoadPrintClass throws
            // NotSupportedException, which is not caught here, so a derived class has to override
            // LoadPrintClass before grids are filled.
            try { return LoadPrintClass(ID_) != null; }
            catch (FormatException) { return false; }
        }

        /// <summary>帳票 ID_ の印刷クラス</summary>
        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            throw new NotSupportedException(ID_);
        }

        /// <summary>
        /// チェックされた帳票を、チェックされた控え（提出用 1、入力用 2、控用 4、カラーは提出用）で印刷する。
        /// </summary>
        protected override int OnPrintOut()
        {
            // The document is disposed in the finally block whether printing succeeds, throws or
            // exits early.
            HandDocument document = new HandDocument();
            try
            {
                document.DocumentName = Text;
                foreach (HandDataGridView grid in new[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6 })
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Submit and colour both map to bit 1, input to 2 and file copy to 4. For
                        // example, submit plus file copy checked gives 1|4 = 5. A row with nothing
                        // checked is skipped.
                        int flags = (Checked(row, 3) || Checked(row, 6) ? 1 : 0) | (Checked(row, 4) ? 2 : 0) | (Checked(row, 5) ? 4 : 0);
                        if (flags == 0)
                            continue;
                        string id = row.Cells[8].Value.ToString();
                        PrintClass pc = LoadPrintClass(id);
                        // Rows chosen in the range dialog are handed to the print class before its
                        // pages are read.
                        if (RangeItems.ContainsKey(id))
                            pc.SetSelectedItems((bool[])RangeItems[id]);
                        foreach (DrawClass draw in pc.DrawClasses)
                        {
                            // Every page of the form carries the same flags, which are taken from
                            // its row.
                            draw.TargetFlags = flags;
                            document.DrawClassList.Add(draw);
                        }
                    }
                }
                // -2 means nothing was selected, -1 means printing was aborted, and 0 means the
                // document was printed.
                if (document.DrawClassList.Count == 0)
                    return -2;
                // The handler gets the document by ref and may replace it. Printer settings are
                // then applied to whichever document it leaves, and that document is printed.
                onBeforePrint?.Invoke(ref document);
                document.PrinterSettings = Printer.PrinterSettings;
                document.PrintableRect = Printer.PrintableRect;
                document.Print();
                return document.IsAbort ? -1 : 0;
            }
            finally
            {
                document.Dispose();
            }
        }

        static bool Checked(DataGridViewRow row_, int column_)
        {
            DataGridViewDisableCheckBoxCell cell = row_.Cells[column_] as DataGridViewDisableCheckBoxCell;
            // A hidden cell counts as unchecked. true.Equals also treats a null or non-bool value
            // as unchecked.
            return cell != null && cell.VisibleCell && true.Equals(cell.Value);
        }

        void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            HandDataGridView grid = (HandDataGridView)sender;
            // Header clicks (row -1), clicks outside the range column and read-only range cells
            // are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 7 || grid.Rows[e.RowIndex].Cells[7].ReadOnly)
                return;
            // Passes the hidden ID from column 8 and the form name from column 1.
            onRangeButtonClick?.Invoke(grid.Rows[e.RowIndex].Cells[8].Value.ToString(), grid.Rows[e.RowIndex].Cells[1].Value.ToString());
        }

        /// <summary>いまのグリッドの提出用を、全部つける（全部ついていれば全部外す）</summary>
        void buttonAllSelect_Click(object sender, EventArgs e)
        {
            // The grid is taken as the first control on the selected tab's page, which is where
            // the constructor placed it.
            HandDataGridView grid = tabPrintList.SelectedTab == null ? null : tabPrintList.SelectedTab.TabPage.Controls[0] as HandDataGridView;
            if (grid == null)
                return;
            // Disabled cells count as already checked, so they don't stop the toggle. If every
            // enabled submit box is on, all are turned off; otherwise all are turned on. An empty
            // grid gives all = true, and nothing changes.
            bool all = true;
            foreach (DataGridViewRow row in grid.Rows)
                all &= Checked(row, 3) || !((DataGridViewDisableCheckBoxCell)row.Cells[3]).EnabledCell;
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)row.Cells[3];
                // Only enabled and visible cells are changed.
                if (cell.EnabledCell && cell.VisibleCell)
                    cell.Value = !all;
            }
        }
    }
}
