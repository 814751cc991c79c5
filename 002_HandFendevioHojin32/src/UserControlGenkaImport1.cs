/*
 * Lets the user pick one earlier data file to import from, using a folder tree on the left that
 * drives a file list on the right. The Load handler wires the tree to the list, sets the list's
 * file type, storage and saved column layout, then builds the system filter. FilterSet builds that
 * filter from the values in the owning FormGenkaImport's DataManager, and IsKessanFilter rebuilds
 * it with extra matching rules. After a choice, SetSelectFilePath passes the chosen path to the
 * form and GetRendoVersion reads the version column from the active grid row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    public partial class UserControlGenkaImport1 : UserControl
    {
		/// <summary>
		/// Owning import form; it supplies MessageMan, FolderPath, both data managers, and receives
		/// FilePath. It is set only by the constructor that takes the form.
		/// </summary>
		private FormGenkaImport formGenkaImport; // FormGenkaImportクラスのインスタンス

        public UserControlGenkaImport1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlGenkaImport1(FormGenkaImport formGenkaImport_)
        {
            // The list controls must exist before the settings below can touch them.
            InitializeComponent();

            this.formGenkaImport = formGenkaImport_;
			// The Junbi column is shown by default and is bound to the X_RENDO_HOJIN_VERSION
			// field, with six characters. GetRendoVersion later parses this column's cell as the
			// version.
			this.userControlDataList1.IsGenkaDataImport = true;
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.Junbi.Format = string.Format("<{0}>", "X_RENDO_HOJIN_VERSION");
            this.userControlDataList1.Junbi.Caption = "連動バージョン";
            this.userControlDataList1.Junbi.IsUse = true;
            this.userControlDataList1.Junbi.IsDefaultVisible = true;
            this.userControlDataList1.Junbi.StrCount = 6;
        }

        /// <summary>
        /// 起動時の処理
        /// </summary>
        private void userControlDataList1_Load(object sender, EventArgs e)
        {
            //MessageManager設定
            userControlFolderTree1.MessageMan = this.formGenkaImport.MessageMan;

            //ユーザーコントロールの初期設定条件(年度を使用、システムファイルのみ表示など)を追加
            this.userControlDataList1.Nendo.IsUse = true;
            // Clears any filter left from an earlier load; FilterSet at the end of this handler
            // adds the real one.
            this.userControlDataList1.SystemFilter.FilterItems.Clear();
            this.userControlDataList1.dataListColumnSettings1.Initialize();

            this.userControlDataList1.FileExtention = LambdaMainProperty.GetExtention(ProductType.Genka);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.IsInUseReadable = true;

			// Storage and file extension are set before LoadColumnSetting, because
			// LoadColumnSetting redraws the list.
			this.userControlDataList1.Storage = formGenkaImport.GenkaDataManager.StorageForLoad;

            this.LoadColumnSetting();

            //連動させるコントロールをセット
            this.userControlFolderTree1.DataListControl = this.userControlDataList1;
			// Forwards the tree's root-reset request to this control's own RootDirectoryReset
			// event, through RootDirectoryResetProc.
			this.userControlFolderTree1.RootDirectoryReset += new Lambda.UserControlFolderTree.RootDirectoryResetHandler(RootDirectoryResetProc);

			//作業フォルダのパスを設定
			try
			{
                // If reading FolderPath or setting the tree's directory throws, the error is
                // ignored and loading goes on with the designer's empty WorkDirectory.
                this.userControlFolderTree1.WorkDirectory = this.formGenkaImport.FolderPath;
			}
			catch { }

			// Runs after WorkDirectory is set, so the first selected node can use the working
			// folder.
			userControlFolderTree1.SelectNodeInitialize();

            this.FilterSet();
        }

		/// <summary>
		/// Scales both panel minimums from the 200-pixel value used at 96 DPI. For example, at 144
		/// DPI it gives 200 * (144 / 96) = 300. At exactly 96 DPI the designer values stay as they
		/// are.
		/// </summary>
		public void SetSplitterDistance()
		{
			float dpiX;
			using ( System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle) )
			{
				dpiX = (float)g.DpiX;
			}
			if ( dpiX != 96 )
			{
				int splitterDistanceMinSize = (int)((float)200 * (dpiX / 96));
				this.splitContainer1.Panel2MinSize = splitterDistanceMinSize;

				// Raises the splitter distance before Panel1MinSize is raised, so the current
				// split already meets the new minimum when that minimum takes effect.
				if ( this.splitContainer1.SplitterDistance < splitterDistanceMinSize )
				{
					this.splitContainer1.SplitterDistance = splitterDistanceMinSize;
				}

				this.splitContainer1.Panel1MinSize = splitterDistanceMinSize;
			}
		}

		/// <summary>
		/// Redraws the list so it shows the current files; any error is ignored.
		/// </summary>
		public void Init()
		{
			try
			{
				// 画面を最新に
				this.userControlDataList1.Redraw();
			}
			catch { }
		}

        /// <summary>
        /// 作業フォルダの設定
        /// </summary>
        public string WorkDirectory
        {
            // Setter only. It sets the tree's root and its selected folder to the same path, then
            // redraws the list for that folder.
            set
            {
                this.userControlFolderTree1.WorkDirectory = value;
                this.userControlFolderTree1.SelectDirectory = value;
                this.userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// 事業年度チェック用文字列の取得
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        private string GetJigyoNendoCheckString(string fieldName_)
        {
            // Returns the field's string value. A single-character value also matches its
            // zero-padded form: "5" gives "5|05", and "12" stays "12". The "|" joins the
            // alternative values that the filter compares against.
            string get = this.formGenkaImport.DataManager[fieldName_].S;
            if (this.formGenkaImport.DataManager[fieldName_].S.Length == 1)
            {
                //前ゼロ無しの場合もチェック
                get += "|0" + this.formGenkaImport.DataManager[fieldName_].S;
            }

            return get;
        }

        private bool isKessanFilter = false;
        /// <summary>
        /// Setter only. It stores the flag, rebuilds the filter and redraws, so the list changes at
        /// once. Any error in this is ignored.
        /// </summary>
        public bool IsKessanFilter
        {
            set 
            {
                try
                {
                    this.isKessanFilter = value;

                    this.FilterSet();
                    this.userControlDataList1.Redraw();  
                }
                catch { }
            }
        }

        /// <summary>
        /// 絞込み設定
        /// </summary>
        private void FilterSet()
        {
            // Builds one FilterItem and selects it as the list's system filter. It always holds a
            // version-range rule and X_HOJINKUBUN = "0". When isKessanFilter is set, it also holds
            // rules that match the current DataManager values exactly. If any step throws, the
            // catch leaves FilterItems empty, because they were cleared first.
            try
            {
                this.userControlDataList1.SystemFilter.FilterItems.Clear();

                FilterItem fi = new FilterItem();
                FilterDetail fd = new FilterDetail();

                //compatible
                fd = new FilterDetail();
                fd.Key = "Version";
                fd.Enabled = true;
                fd.DataType = FilterDataType.Version;
                // The version range has a fixed upper bound. Its lower bound comes from
                // GenkaDataManager.Ban, and both bounds are converted by
                // Utility.VersionStringConvert.
                fd.IntMax = Utility.VersionStringConvert( "十 - 99.9" );
                fd.IntMin = Utility.VersionStringConvert(this.formGenkaImport.GenkaDataManager.Ban + " - 0.0");
                fi.FilterDetails.Add(fd);

                //x_hojinkubun = 0
                fd = new FilterDetail();
                fd.Enabled = true;
                fd.DataType = FilterDataType.String;
                fd.FilterType = StringFilterType.Equal;
                fd.ITTagName = "X_HOJINKUBUN";
                fd.CheckString = "0";
                fi.FilterDetails.Add(fd);

                if (this.isKessanFilter == true)
                {
                    //作成
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_SHINKOKUKBNkubunCD";
                    // If the current X_SHINKOKUKBNkubunCD is anything other than Ichiji, files
                    // whose code is Shusei or Kakuteishinkoku both match. If it is Ichiji, only
                    // Ichiji matches.
                    fd.CheckString = formGenkaImport.DataManager["X_SHINKOKUKBNkubunCD"].I != (int)ShinkokuKubunCD.Ichiji ? LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.Shusei) + "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.Kakuteishinkoku) : LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.Ichiji).ToString();
                    fi.FilterDetails.Add(fd);

                    //事業年度from era
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOFROMera";
                    // Each of the eight business-year fields (era, year, month and day, for both
                    // the start and the end) must equal the current value, with or without a
                    // leading zero, through GetJigyoNendoCheckString.
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOFROMera");
                    fi.FilterDetails.Add(fd);

                    //事業年度from yy
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOFROMyy";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOFROMyy");
                    fi.FilterDetails.Add(fd);

                    //事業年度from mm
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOFROMmm";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOFROMmm");
                    fi.FilterDetails.Add(fd);

                    //事業年度from dd
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOFROMdd";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOFROMdd");
                    fi.FilterDetails.Add(fd);

                    //事業年度to era
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOTOera";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOTOera");
                    fi.FilterDetails.Add(fd);

                    //事業年度to yy
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOTOyy";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOTOyy");
                    fi.FilterDetails.Add(fd);

                    //事業年度to mm
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOTOmm";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOTOmm");
                    fi.FilterDetails.Add(fd);

                    //事業年度to dd
                    fd = new FilterDetail();
                    fd.Enabled = true;
                    fd.DataType = FilterDataType.String;
                    fd.FilterType = StringFilterType.Equal;
                    fd.ITTagName = "X_JIGYONENDOTOdd";
                    fd.CheckString = this.GetJigyoNendoCheckString("X_JIGYONENDOTOdd");
                    fi.FilterDetails.Add(fd);
                }

                // The item is added first and then selected; selecting it is what makes the filter
                // take effect.
                this.userControlDataList1.SystemFilter.FilterItems.Add(fi);
                this.userControlDataList1.SystemFilter.Select(fi);
            }

            catch {}
        }

        /// <summary>
        /// 選択したファイルのパスを保持する
        /// </summary>
        /// <returns></returns>
        public bool SetSelectFilePath()
        {
            // Returns false only when the selection is empty. Otherwise the first selected entry
            // becomes the form's FilePath.
            try
            {
                int count = this.userControlDataList1.SelectDatas.Count;
                if (count > 0)
                {
                    this.formGenkaImport.FilePath = this.userControlDataList1.SelectDatas[0];
                }
                else
                {
                    return false;
                }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// 連動バージョンの取得
        /// </summary>
        /// <returns></returns>
        public decimal GetRendoVersion()
        {
            try
            {
                int count = this.userControlDataList1.SelectDatas.Count;
                if (count > 0)
                {
                    // Reads the Junbi cell of the grid's active row, not the SelectDatas entry. It
                    // returns 0.0 if nothing is selected or if the cell cannot be read or parsed
                    // as a decimal.
                    return decimal.Parse(this.userControlDataList1.ultraGridDataList.ActiveRow.Cells["Junbi"].Value.ToString());
                }
            }
            catch { }

            return 0.0M;
        }

		#region コンボボックスをクリックした際にIMEが有効にならないように制御するイベント
		/// <summary>
		/// Turns the IME off whenever focus enters the list.
		/// </summary>
		private void userControlDataList1_Enter(object sender, EventArgs e)
		{
			try
			{
				// コンボボックスをクリックした際にIMEが有効にならない
				this.userControlDataList1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			}
			catch { }
		}
		#endregion コンボボックスをクリックした際にIMEが有効にならないように制御するイベント

		#region 体裁修正要請 保守対応分

		/// <summary>
		/// Passes focus on to the data list when this control is entered.
		/// </summary>
		private void UserControlGenkaImport1_Enter(object sender, EventArgs e)
		{
			// DataListのクリックイベントを呼ぶために移譲
			this.userControlDataList1.Focus();
		}

		#endregion 体裁修正要請 保守対応分



		/// <summary>
		/// The layout file sits in the application's startup folder and uses
		/// COLUMNSETTING_FILENAME, the same path LoadColumnSetting reads.
		/// </summary>
		public void SaveColumnSetting()
		{
			this.userControlDataList1.dataListColumnSettings1.SaveColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
		}

		private void LoadColumnSetting()
		{
			// Redraws right after loading so the saved columns show at once.
			this.userControlDataList1.dataListColumnSettings1.LoadColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
			this.userControlDataList1.Redraw();
		}

        public delegate string RootDirectoryResetHandler();
        /// <summary>
        /// Raised when the folder tree asks for a new root directory; the handler returns the
        /// directory.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        private string RootDirectoryResetProc()
        {
            // Returns "" when nothing is subscribed.
            if ( RootDirectoryReset != null ) return RootDirectoryReset();
            else return "";
        }
    }
}
