/*
 * Runs a four-page wizard that copies depreciation data from an external file into the
 * application's current data. The PageNo setter is the single point that switches pages: it shows
 * one of four page controls hosted in panelCenter and relabels the shared Back, Next and Cancel
 * buttons. Next on page 0 checks the chosen file, and Next on page 2 asks for confirmation and
 * calls Execute. Execute opens the file into genkaDataManager on a progress dialog's worker,
 * regenerates each checked form's data there, then copies fields and table rows into dataManager.
 * The constructor swaps the configured current directory, and the closing handlers save it and put
 * it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.GenkaData31;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Hojin32;

/// <summary>
/// 減価償却データのインポート
/// </summary>
public class FormGenkaImport : FormBase
{
	/// <summary>
	/// アプリケーションデータマネージャ
	/// </summary>
	private DataManager dataManager;

	/// <summary>
	/// アプリケーションデータマネージャ
	/// </summary>
	public DataManager DataManager
	{
		get
		{
			return dataManager;
		}
		set
		{
			dataManager = value;
		}
	}

	/// <summary>
	/// 外部データデータマネージャ
	/// </summary>
	private DataManager genkaDataManager;

	/// <summary>
	/// 外部データデータマネージャ
	/// </summary>
	public DataManager GenkaDataManager
	{
		get
		{
			return genkaDataManager;
		}
		set
		{
			genkaDataManager = value;
		}
	}

	/// <summary>
	/// 別表のメッセージマネージャ
	/// </summary>
	private MessageManager hojinMessageManager;

	/// <summary>
	/// 退避したカレントディレクトリ
	/// </summary>
	private string currentDirectoryBack = "";

	/// <summary>
	/// 連動ページ
	/// </summary>
	private UserControlGenkaImport1 userControlGenkaImport1;

	/// <summary>
	/// 連動する別表設定ページ
	/// </summary>
	private UserControlGenkaImport2 userControlGenkaImport2;

	/// <summary>
	/// 連動する別表設定ページ
	/// </summary>
	private UserControlGenkaImport3 userControlGenkaImport3;

	/// <summary>
	/// 完了ページ
	/// </summary>
	private UserControlGenkaImport4 userControlGenkaImport4;

	/// <summary>
	/// ページ
	/// </summary>
	private short _pageNo;

	/// <summary>
	/// 選択された別表
	/// </summary>
	private BeppyoSelectState beppyoSelectStateManager = new BeppyoSelectState();

	/// <summary>
	/// インポートに失敗したかどうか
	/// </summary>
	private bool isImportError;

	/// <summary>
	/// フォルダ名
	/// </summary>
	private string _folderPath = "";

	/// <summary>
	/// ファイル名
	/// </summary>
	private string _filePath = "";

	/// <summary>
	/// Container for designer-created components, released in Dispose.
	/// </summary>
	private IContainer components;

	private ImageList imageList1;

	private Panel panel1;

	private UltraGroupBox ultraGroupBox2;

	private PictureBox pictureBox4;

	private UltraLabel ultraLabel4;

	private PictureBox pictureBox2;

	private PictureBox pictureBox1;

	private UltraLabel ultraLabel3;

	private UltraLabel ultraLabel1;

	private UltraLabel ultraLabel2;

	private UltraLabel ultraLabelMessage;

	private Panel panelCenter;

	private UltraGroupBox ultraGroupBox1;

	protected UltraButton buttonHelp;

	private UltraButton buttonCancel;

	private UltraButton buttonNext;

	private UltraButton buttonBack;

	private Panel panel2;

	private System.Windows.Forms.Button button1;

	private System.Windows.Forms.Label label1;

	private CheckBox checkBox1;

	private FolderBrowserDialog folderBrowserDialog1;

	private System.Windows.Forms.Label label2;

	/// <summary>
	/// ページ
	/// </summary>
	public short PageNo
	{
		// Values outside 0 to 3 are ignored without error, so PageNo-- on page 0 (giving -1) or
		// PageNo++ on page 3 (giving 4) leaves the page unchanged.
		get
		{
			return _pageNo;
		}
		set
		{
			if (0 <= value && value <= 3)
			{
				_pageNo = value;
				// Each accepted assignment rebuilds the visible page, even when the value equals
				// the current page.
				SetPageControl(value);
			}
		}
	}

	/// <summary>
	/// 選択された別表
	/// </summary>
	public BeppyoSelectState BeppyoSelectStateManager
	{
		get
		{
			return beppyoSelectStateManager;
		}
		set
		{
			beppyoSelectStateManager = value;
		}
	}

	/// <summary>
	/// フォルダ名
	/// </summary>
	public string FolderPath
	{
		get
		{
			return _folderPath;
		}
		set
		{
			// Keeps the displayed folder label in step with the stored path, so every writer of
			// FolderPath updates the screen too.
			_folderPath = value;
			label1.Text = value;
		}
	}

	/// <summary>
	/// ファイル名
	/// </summary>
	public string FilePath
	{
		get
		{
			return _filePath;
		}
		set
		{
			_filePath = value;
		}
	}

	/// <summary>
	/// インポートに失敗したかどうか
	/// </summary>
	public bool IsImportError
	{
		get
		{
			return isImportError;
		}
		set
		{
			isImportError = value;
		}
	}

	/// <summary>
	/// 初期設定
	/// </summary>
	public FormGenkaImport()
	{
		InitializeComponent();
	}

	/// <summary>
	/// 外部データの連動
	/// </summary>
	public FormGenkaImport(DataManager dataManager_, MessageManager messageLambda_, MessageManager messageHojin_)
	{
		// InitializeComponent must run first because everything below touches designer-created
		// controls such as panelCenter, checkBox1 and the buttons.
		InitializeComponent();
		dataManager = dataManager_;
		base.MessageMan = messageLambda_;
		hojinMessageManager = messageHojin_;
		// The external data gets its own manager with an Access-backed store and a fresh data set,
		// so reading the file never touches dataManager until the import methods copy values
		// across.
		genkaDataManager = new DataManager();
		genkaDataManager.StorageForLoad = new LambdaStorage();
		genkaDataManager.LoadDBType = DBType.Access;
		genkaDataManager.SaveDBType = DBType.Access;
		genkaDataManager.Ban = "七";
		genkaDataManager.Version = "1.0";
		genkaDataManager.DataSet = new GenkaData31.DB();
		// Keeps the external manager from raising events while it is loaded and filled.
		genkaDataManager.InvokeEvent = false;
		// The global current directory is saved here and replaced with the depreciation-specific
		// one; FormClosed records the directory in use and restores this saved value.
		currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;
		ConfigManager.GetInstance().Setting.CurrentDirectory = ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataCurrentDirectory;
		// All four pages fill panelCenter and overlap; SetPageControl decides which one is
		// visible.
		userControlGenkaImport1 = new UserControlGenkaImport1(this);
		userControlGenkaImport1.Dock = DockStyle.Fill;
		userControlGenkaImport1.Parent = panelCenter;
		// Double-clicking an entry in the page 0 list advances the wizard as if Next had been
		// pressed.
		userControlGenkaImport1.userControlDataList1.DoubleClickDataSelected += userControlDataList1_DoubleClickDataSelected;
		// Lets page 0 ask the form to recover the work folder.
		userControlGenkaImport1.RootDirectoryReset += RootDirectoryResetProc;
		userControlGenkaImport2 = new UserControlGenkaImport2(this);
		userControlGenkaImport2.Dock = DockStyle.Fill;
		userControlGenkaImport2.Parent = panelCenter;
		userControlGenkaImport3 = new UserControlGenkaImport3(this);
		userControlGenkaImport3.Dock = DockStyle.Fill;
		userControlGenkaImport3.Parent = panelCenter;
		userControlGenkaImport4 = new UserControlGenkaImport4(this);
		userControlGenkaImport4.Dock = DockStyle.Fill;
		userControlGenkaImport4.Parent = panelCenter;
		// Runs before FolderPath is read, because it may repair GenkaDataDirectory through
		// RootDirectoryResetProc.
		InitH16Setting();
		SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");
		SetTooltip(buttonNext, "次のステップへ進みます", "次へ");
		SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");
		SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
		// Tooltip visibility follows the global setting for both the form buttons and the page 0
		// list.
		SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		userControlGenkaImport1.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
		FolderPath = ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory;
		checkBox1.Checked = ConfigManager.GetInstance().Setting.HojinSetting.IsMatchData;
		label2.Text = "読込対象連動バージョン :  ";
		// Formatting the decimal 2.0m gives "2.0", which replaces the designer's placeholder text
		// for the readable version.
		label2.Text += 2.0m.ToString();
		// An empty path, or one that is malformed, missing, has illegal characters or is only a
		// drive root, triggers the automatic folder recovery.
		FileSystemError fileSystemError = FSManager.FolderCheck(FolderPath);
		if (string.IsNullOrEmpty(FolderPath) || (fileSystemError & (FileSystemError.ERROR_PATH | FileSystemError.NOT_EXIST | FileSystemError.ILLEGAL_CHAR | FileSystemError.ROOT_ONLY)) != FileSystemError.CHECK_OK)
		{
			RootDirectoryResetProc();
		}
	}

	/// <summary>
	/// データリストでのダブルクリック
	/// </summary>
	private void userControlDataList1_DoubleClickDataSelected(object sender)
	{
		try
		{
			// Any exception from the Next logic is swallowed here, so a failed double-click leaves
			// the wizard as it was.
			buttonNext_Click(this, new EventArgs());
		}
		catch
		{
		}
	}

	/// <summary>
	/// ロードする前の設定の反映
	/// </summary>
	protected override void BeforeLoadFormSetting()
	{
		base.BeforeLoadFormSetting();
		// Keeps the same minimum size the designer sets, applied before any saved size is
		// restored.
		Utility.FormMinimumSizeChange(this, new Size(780, 580));
		Utility.FormSizeChange(this);
	}

	/// <summary>
	/// フォームロード時の処理
	/// </summary>
	private void FormGenkaImport_Load(object sender, EventArgs e)
	{
		try
		{
			// Goes through the property so the first page is initialised and focused when the form
			// loads.
			PageNo = 0;
		}
		catch
		{
		}
	}

	/// <summary>
	/// 表示の設定
	/// </summary>
	/// <param name="pageNo_">
	/// ページ番号
	/// </param>
	private void SetPageControl(short pageNo_)
	{
		// Hides every page and optional control first, so each case below only has to switch on
		// what its page needs.
		userControlGenkaImport1.Visible = (userControlGenkaImport2.Visible = (userControlGenkaImport3.Visible = (userControlGenkaImport4.Visible = false)));
		panel2.Visible = false;
		checkBox1.Visible = false;
		buttonNext.Visible = false;
		buttonBack.Visible = false;
		label2.Visible = false;
		// Highlights the step label that matches the page before the page content is set up.
		StepLabelColorSet(pageNo_);
		switch (pageNo_)
		{
		case 0:
			ultraLabelMessage.Text = "　連動データの指定";
			panel2.Visible = true;
			checkBox1.Visible = true;
			buttonNext.Visible = true;
			buttonNext.Enabled = true;
			label2.Visible = true;
			userControlGenkaImport1.Visible = true;
			userControlGenkaImport1.Init();
			userControlGenkaImport1.Focus();
			break;
		// Page 1 restores the Next caption and tooltip because page 2 relabels the same button as
		// an execute button and Back can return here.
		case 1:
		{
			ultraLabelMessage.Text = "　連動する帳票の指定";
			buttonNext.Visible = true;
			buttonNext.Enabled = true;
			buttonBack.Visible = true;
			UltraToolTipInfo ultraToolTipInfo2 = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
			buttonNext.Text = "次へ(&N)";
			ultraToolTipInfo2.ToolTipTitle = "次へ";
			ultraToolTipInfo2.ToolTipText = "次のステップへ進みます";
			userControlGenkaImport2.Visible = true;
			userControlGenkaImport2.Init();
			userControlGenkaImport2.Focus();
			break;
		}
		// On this page Next runs the import, so its caption and tooltip change to an execute
		// wording.
		case 2:
		{
			ultraLabelMessage.Text = "　連動方法の設定";
			buttonNext.Visible = true;
			buttonNext.Enabled = true;
			buttonBack.Visible = true;
			UltraToolTipInfo ultraToolTipInfo = ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
			buttonNext.Text = "実行(&N)";
			ultraToolTipInfo.ToolTipTitle = "実行";
			ultraToolTipInfo.ToolTipText = "実行します";
			userControlGenkaImport3.Visible = true;
			userControlGenkaImport3.Init();
			userControlGenkaImport3.Focus();
			break;
		}
		// Back and Next stay hidden here, so the only exit is the Cancel button, relabelled as a
		// finish button.
		case 3:
		{
			ultraLabelMessage.Text = "　完了しました";
			UltraToolTipInfo ultraToolTipInfo3 = ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
			buttonCancel.Text = "終了(&X)";
			ultraToolTipInfo3.ToolTipTitle = "終了";
			ultraToolTipInfo3.ToolTipText = "終了します";
			userControlGenkaImport4.Visible = true;
			userControlGenkaImport4.Init();
			userControlGenkaImport4.Focus();
			break;
		}
		}
	}

	/// <summary>
	/// ステップラベルの色の設定
	/// </summary>
	/// <param name="pageNo_">
	/// ページ
	/// </param>
	private void StepLabelColorSet(int pageNo_)
	{
		// Every call resets all four step labels to the grey, non-bold style, then paints one blue
		// and bold; a page number outside 0 to 3 leaves all four grey.
		try
		{
			Color color = Color.DimGray;
			Color color2 = Color.Silver;
			DefaultableBoolean fontBold = DefaultableBoolean.False;
			Color color3 = Color.RoyalBlue;
			Color color4 = Color.MidnightBlue;
			DefaultableBoolean fontBold2 = DefaultableBoolean.True;
			ultraLabel1.Appearance.BackColor = color;
			ultraLabel1.Appearance.BackColor2 = color2;
			ultraLabel1.Appearance.FontData.Bold = fontBold;
			ultraLabel2.Appearance.BackColor = color;
			ultraLabel2.Appearance.BackColor2 = color2;
			ultraLabel2.Appearance.FontData.Bold = fontBold;
			ultraLabel3.Appearance.BackColor = color;
			ultraLabel3.Appearance.BackColor2 = color2;
			ultraLabel3.Appearance.FontData.Bold = fontBold;
			ultraLabel4.Appearance.BackColor = color;
			ultraLabel4.Appearance.BackColor2 = color2;
			ultraLabel4.Appearance.FontData.Bold = fontBold;
			switch (pageNo_.ToString())
			{
			case "0":
				ultraLabel1.Appearance.BackColor = color3;
				ultraLabel1.Appearance.BackColor2 = color4;
				ultraLabel1.Appearance.FontData.Bold = fontBold2;
				break;
			case "1":
				ultraLabel2.Appearance.BackColor = color3;
				ultraLabel2.Appearance.BackColor2 = color4;
				ultraLabel2.Appearance.FontData.Bold = fontBold2;
				break;
			case "2":
				ultraLabel3.Appearance.BackColor = color3;
				ultraLabel3.Appearance.BackColor2 = color4;
				ultraLabel3.Appearance.FontData.Bold = fontBold2;
				break;
			case "3":
				ultraLabel4.Appearance.BackColor = color3;
				ultraLabel4.Appearance.BackColor2 = color4;
				ultraLabel4.Appearance.FontData.Bold = fontBold2;
				break;
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// 次へボタンの有効無効の設定
	/// </summary>
	/// <param name="enabled_"></param>
	public void NextButtonEnabled(bool enabled_)
	{
		// Lets the page controls enable or disable Next according to their own input state.
		try
		{
			buttonNext.Enabled = enabled_;
		}
		catch
		{
		}
	}

	/// <summary>
	/// 次へボタンが押された
	/// </summary>
	private void buttonNext_Click(object sender, EventArgs e)
	{
		// When set, the wizard stays on the current page; when left clear, PageNo is incremented
		// after the switch.
		bool flag = false;
		try
		{
			switch (PageNo.ToString())
			{
			case "0":
				// A false result means no usable file was chosen; the HOJIN050 message is shown
				// and the wizard stays on page 0.
				if (!userControlGenkaImport1.SetSelectFilePath())
				{
					hojinMessageManager.MessageShow("HOJIN050");
					flag = true;
				}
				else
				{
					if (Utility.IsInUseFile(_filePath))
					{
						// The detail-display flag is forced on for this one message and then put
						// back, so other callers of the shared message manager keep their setting.
						bool isDetailMessageDisp2 = hojinMessageManager.IsDetailMessageDisp;
						hojinMessageManager.IsDetailMessageDisp = true;
						hojinMessageManager.MessageShow("HOJIN064", Path.GetFileName(_filePath));
						hojinMessageManager.IsDetailMessageDisp = isDetailMessageDisp2;
						base.Close();
					}
					// Rejects data files whose linkage version is not readable by this product;
					// IsReadableMin chooses which of two messages explains the rejection.
					if (!GenkaUtility.IsReadable(userControlGenkaImport1.GetRendoVersion(), ProductType.Hojin))
					{
						bool isDetailMessageDisp = hojinMessageManager.IsDetailMessageDisp;
						hojinMessageManager.IsDetailMessageDisp = true;
						hojinMessageManager.MessageShow(GenkaUtility.IsReadableMin(userControlGenkaImport1.GetRendoVersion(), ProductType.Hojin) ? "HOJIN065" : "HOJIN066", Path.GetFileName(_filePath));
						hojinMessageManager.IsDetailMessageDisp = isDetailMessageDisp;
						base.Close();
					}
				}
				break;
			// Page 1 has no case, so Next there always advances. On page 2 the page's settings are
			// saved first, then the import runs only when the confirmation returns "HOJINOK"; any
			// other answer keeps the user on page 2.
			case "2":
			{
				userControlGenkaImport3.SetConfig();
				string a = hojinMessageManager.MessageShow("HOJIN049");
				if (a == "HOJINOK")
				{
					isImportError = false;
					// A failed or cancelled Execute still advances to the finish page, with
					// IsImportError set to true for that page to read.
					if (!Execute())
					{
						isImportError = true;
					}
				}
				else
				{
					flag = true;
				}
				break;
			}
			}
			if (!flag)
			{
				PageNo++;
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// 戻るボタンが押された
	/// </summary>
	private void buttonBack_Click(object sender, EventArgs e)
	{
		try
		{
			switch (PageNo.ToString())
			{
			case "2":
				// Saves page 2's settings before leaving it, so returning to page 2 shows the same
				// choices.
				userControlGenkaImport3.SetConfig();
				break;
			}
			PageNo--;
		}
		catch
		{
		}
	}

	/// <summary>
	/// キャンセルボタン
	/// </summary>
	private void buttonCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// フォームクローズ時の処理
	/// </summary>
	private void FormGenkaImport_FormClosed(object sender, FormClosedEventArgs e)
	{
		try
		{
			// Page 2's settings are also saved when the form closes while that page is showing.
			switch (PageNo.ToString())
			{
			case "2":
				userControlGenkaImport3.SetConfig();
				break;
			}
			// The directory in use during the wizard is stored as the depreciation-specific
			// directory, and the global value saved by the constructor is put back.
			ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataCurrentDirectory = ConfigManager.GetInstance().Setting.CurrentDirectory;
			ConfigManager.GetInstance().Setting.CurrentDirectory = currentDirectoryBack;
		}
		catch
		{
		}
		finally
		{
			// Runs even when saving settings fails, so the external data is always released.
			genkaDataManager.Clear();
		}
	}

	/// <summary>
	/// フォームクロージング時の処理
	/// </summary>
	private void FormGenkaImport_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Saves page 0's list column layout before the form closes.
		userControlGenkaImport1.SaveColumnSetting();
	}

	/// <summary>
	/// ヘルプボタンが押された
	/// </summary>
	private void buttonHelp_Click(object sender, EventArgs e)
	{
		// Each of pages 0 to 2 opens its own help entry; page 3, and any other value, uses the
		// default entry.
		switch (PageNo.ToString())
		{
		case "0":
			ShowHelp.ShowPDFHelp(101);
			break;
		case "1":
			ShowHelp.ShowPDFHelp(102);
			break;
		case "2":
			ShowHelp.ShowPDFHelp(103);
			break;
		default:
			ShowHelp.ShowPDFHelp(104);
			break;
		}
	}

	/// <summary>
	/// 一致データのみ表示するチェックボックスの値の変更
	/// </summary>
	private void checkBox1_CheckedChanged(object sender, EventArgs e)
	{
		try
		{
			// The checkbox both filters the page 0 list and is saved, so the constructor restores
			// the same choice next time.
			userControlGenkaImport1.IsKessanFilter = checkBox1.Checked;
			ConfigManager.GetInstance().Setting.HojinSetting.IsMatchData = checkBox1.Checked;
		}
		catch
		{
		}
	}

	/// <summary>
	/// 参照ボタンのクリック時の処理
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{
		try
		{
			// Starts the folder dialog at the current folder.
			folderBrowserDialog1.SelectedPath = FolderPath;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					string text = folderBrowserDialog1.SelectedPath;
					FileSystemError fileSystemError = FSManager.FolderCheck(text);
					// Unlike the constructor's check, a missing folder is not rejected here; a
					// malformed path, illegal characters, a root-only path or a path longer than
					// 180 characters shows message M118 and leaves the folder unchanged.
					if ((fileSystemError & (FileSystemError.ERROR_PATH | FileSystemError.ILLEGAL_CHAR | FileSystemError.ROOT_ONLY)) != FileSystemError.CHECK_OK || text.Length > 180)
					{
						MessageMan.MessageShow("M118");
					}
					else
					{
						// An accepted folder is applied to the label, the page 0 list and the
						// saved setting together.
						FolderPath = text;
						userControlGenkaImport1.WorkDirectory = FolderPath;
						ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory = FolderPath;
					}
				}
				catch (Exception)
				{
					// An error while checking the path shows the same message as a rejected path.
					MessageMan.MessageShow("M118");
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// 作業フォルダの自動修復処理
	/// </summary>
	private string RootDirectoryResetProc()
	{
		// The global work directory is saved because the fallback steps below may change it; the
		// finally block restores it whatever happens.
		string workDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
		string text = "";
		try
		{
			// First choice is the work directory configured for the depreciation product under the
			// shared settings.
			text = FendevioCommonConfigManager.GetInstance().Setting[ProductType.Genka, "七"].WorkDirectory;
			FileSystemError fileSystemError = FSManager.FolderCheck(text);
			// When that is empty or unusable, falls back to this application's work directory, and
			// when that is also unusable, to the result of WorkDirectoryReset.
			if (string.IsNullOrEmpty(text) || (fileSystemError & (FileSystemError.ERROR_PATH | FileSystemError.NOT_EXIST | FileSystemError.ILLEGAL_CHAR | FileSystemError.ROOT_ONLY)) != FileSystemError.CHECK_OK)
			{
				text = ConfigManager.GetInstance().Setting.WorkDirectory;
				fileSystemError = FSManager.FolderCheck(text);
				if ((fileSystemError & (FileSystemError.ERROR_PATH | FileSystemError.NOT_EXIST | FileSystemError.ILLEGAL_CHAR | FileSystemError.ROOT_ONLY)) != FileSystemError.CHECK_OK)
				{
					text = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
				}
			}
			// Whichever folder was chosen is applied to the label, the page 0 list and the saved
			// depreciation data directory.
			FolderPath = text;
			userControlGenkaImport1.WorkDirectory = FolderPath;
			ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory = text;
		}
		finally
		{
			ConfigManager.GetInstance().Setting.WorkDirectory = workDirectory;
		}
		// Returns the folder that was applied; the constructor and InitH16Setting ignore this
		// value.
		return text;
	}

	/// <summary>
	/// 別表１６の設定の初期化
	/// </summary>
	private void InitH16Setting()
	{
		try
		{
			// Repairs the data directory when it no longer exists, before the defaults below are
			// checked.
			if (!Directory.Exists(ConfigManager.GetInstance().Setting.HojinSetting.GenkaDataDirectory))
			{
				RootDirectoryResetProc();
			}
			// Defaults are seeded only when no form settings exist yet, so values saved on earlier
			// runs are never overwritten.
			if (ConfigManager.GetInstance().Setting.HojinSetting.H16Setting.Settings.Count == 0)
			{
				H16SettingItem h16SettingItem = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16010"];
				h16SettingItem.PrintPattern = H16SettingItem.PrintPatternType.All;
				h16SettingItem.IsSeveralPrint = false;
				h16SettingItem.IsNotPrintJyokyaku = false;
				h16SettingItem.SumPrint = H16SettingItem.SumPrintType.All;
				H16SettingItem h16SettingItem2 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16020"];
				h16SettingItem2.PrintPattern = H16SettingItem.PrintPatternType.All;
				h16SettingItem2.IsSeveralPrint = false;
				h16SettingItem2.IsNotPrintJyokyaku = false;
				h16SettingItem2.SumPrint = H16SettingItem.SumPrintType.All;
				H16SettingItem h16SettingItem3 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16040"];
				h16SettingItem3.PrintPattern = H16SettingItem.PrintPatternType.All;
				h16SettingItem3.IsSeveralPrint = false;
				h16SettingItem3.IsNotPrintJyokyaku = false;
				h16SettingItem3.SumPrint = H16SettingItem.SumPrintType.All;
				// For this form only the print pattern, the disposal flag and the sum print are
				// seeded; IsSeveralPrint is left as it is.
				H16SettingItem h16SettingItem4 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16060"];
				h16SettingItem4.PrintPattern = H16SettingItem.PrintPatternType.All;
				h16SettingItem4.IsNotPrintJyokyaku = false;
				h16SettingItem4.SumPrint = H16SettingItem.SumPrintType.All;
				// For this form only the kind-print option is seeded, and the H16080 settings are
				// not seeded here at all.
				H16SettingItem h16SettingItem5 = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting["H16070"];
				h16SettingItem5.SyuruiPrint = H16SettingItem.SyuruiPrintType.All;
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// 実行
	/// </summary>
	public bool Execute()
	{
		// Stays false unless the whole import finishes without error or cancellation.
		bool result = false;
		try
		{
			// A false result means the progress dialog was cancelled; dataManager is still marked
			// modified, because forms may already have been partly copied.
			if (!GenkaDataOpenProc())
			{
				dataManager.Modified = true;
				return result;
			}
			result = true;
		}
		catch (LambdaException ex)
		{
			result = false;
			hojinMessageManager.MessageShow("HOJIN051", ex.GetExceptionDetailString());
		}
		catch (Exception ex2)
		{
			result = false;
			hojinMessageManager.MessageShow("HOJIN051", new LambdaException("", ex2).GetExceptionDetailString());
		}
		// Marked modified on success and after a reported error alike, so the caller's data is
		// treated as changed on every path.
		dataManager.Modified = true;
		return result;
	}

	/// <summary>
	/// 減価償却データの読み込み処理
	/// </summary>
	private bool GenkaDataOpenProc()
	{
		try
		{
			using DialogProgress1 dialog = new DialogProgress1();
			dialog.Text = "減価償却データをインポートしています";
			// Sets up the dialog's automatic progress and an intermediate stop position before the
			// worker starts; the worker sets the position to 100 when it finishes.
			dialog.AutoProgress = 100;
			dialog.SetNextStopPosition(80);
			// The worker runs all the reading and copying while the dialog is shown, and reports
			// its outcome only through DialogResult and Threadexception.
			dialog.Worker = delegate
			{
				try
				{
					string value = "データインポート中・・・" + Environment.NewLine + "　ファイル名：" + Path.GetFileName(FilePath);
					dialog.SetFileName(value);
					dialog.SetCopySize("");
					// Opening the file with write access turned on for the regeneration steps; the
					// original read-only state is restored only when every step succeeds.
					bool isReadOnly = genkaDataManager.IsReadOnly;
					genkaDataManager.Open(FilePath, false);
					genkaDataManager.IsReadOnly = false;
					ConfigManager instance = ConfigManager.GetInstance();
					// Every checked form is regenerated in genkaDataManager first, and only then
					// copied into dataManager, so the copy methods read fully built data.
					if (beppyoSelectStateManager.Beppyo161Checked)
					{
						H16SettingItem h16SettingItem = instance.Setting.HojinSetting.H16Setting["H16010"];
						// The stored sum-print choice is saved so that a temporary override for
						// this generation does not persist in the settings.
						H16SettingItem.SumPrintType sumPrint = h16SettingItem.SumPrint;
						try
						{
							// When the saved option is Jyu and the file's X_RITUGAKUSHISANUMU flag
							// equals 1, the form is generated with All instead; the finally block
							// puts Jyu back.
							if (h16SettingItem.SumPrint == H16SettingItem.SumPrintType.Jyu && genkaDataManager["X_RITUGAKUSHISANUMU"].I == 1)
							{
								h16SettingItem.SumPrint = H16SettingItem.SumPrintType.All;
							}
							Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, h16SettingItem, H16TYPE.H16010);
						}
						finally
						{
							h16SettingItem.SumPrint = sumPrint;
						}
					}
					if (beppyoSelectStateManager.Beppyo162Checked)
					{
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16020"], H16TYPE.H16020);
					}
					if (beppyoSelectStateManager.Beppyo164Checked)
					{
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16040"], H16TYPE.H16040);
					}
					if (beppyoSelectStateManager.Beppyo166Checked)
					{
						// This form is generated twice with the same settings, once for each of
						// two form types, before it is copied.
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16060"], H16TYPE.H16060joto);
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16060"], H16TYPE.H16060genjyo);
					}
					if (beppyoSelectStateManager.Beppyo167Checked)
					{
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16070"], H16TYPE.H16070);
					}
					if (beppyoSelectStateManager.Beppyo168Checked)
					{
						Hand.Fendevio.GenkaData31.Make_H16010.GetData(genkaDataManager, instance.Setting.HojinSetting.H16Setting["H16080"], H16TYPE.H16080);
					}
					// Second phase: each checked form is copied in the same order as it was
					// generated.
					if (beppyoSelectStateManager.Beppyo161Checked)
					{
						H16010ImportProc();
					}
					if (beppyoSelectStateManager.Beppyo162Checked)
					{
						H16020ImportProc();
					}
					if (beppyoSelectStateManager.Beppyo164Checked)
					{
						H16040ImportProc();
					}
					if (beppyoSelectStateManager.Beppyo166Checked)
					{
						H16060ImportProc();
					}
					if (beppyoSelectStateManager.Beppyo167Checked)
					{
						H16070ImportProc();
					}
					if (beppyoSelectStateManager.Beppyo168Checked)
					{
						H16080ImportProc();
					}
					genkaDataManager.IsReadOnly = isReadOnly;
					dialog.SetPosition(100);
					dialog.DialogResult = DialogResult.OK;
				}
				catch (LambdaException ex3)
				{
					// A library exception that wraps a thread abort counts as a cancel; any other
					// one is stored and the dialog closes with OK so the caller can rethrow it.
					if (ex3.InnerException is ThreadAbortException)
					{
						dialog.DialogResult = DialogResult.Cancel;
					}
					else
					{
						dialog.Threadexception = ex3;
						dialog.DialogResult = DialogResult.OK;
					}
				}
				catch (ThreadAbortException)
				{
					dialog.DialogResult = DialogResult.Cancel;
				}
				catch (Exception ex4)
				{
					// Non-library exceptions are wrapped, so the caller always rethrows a library
					// exception type.
					LambdaException threadexception = new LambdaException("", ex4);
					dialog.Threadexception = threadexception;
					dialog.DialogResult = DialogResult.OK;
				}
			};
			// Cancel ends the import with false and no exception; Execute treats that as a failure
			// that was not reported.
			if (dialog.ShowDialog() == DialogResult.Cancel)
			{
				return false;
			}
			if (dialog.Threadexception != null)
			{
				// Rethrows the worker's error on the calling thread, where Execute shows it to the
				// user.
				throw dialog.Threadexception;
			}
			return true;
		}
		catch (Exception)
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（１）の連動処理
	/// </summary>
	private void H16010ImportProc()
	{
		try
		{
			// Table columns C1 to C70 are visited, since the loop bound below is exclusive.
			string text = "H16010";
			int num = 71;
			List<string> list = new List<string>();
			list.Add(text);
			// Clears all existing data for this form id before filling it, so an import replaces
			// rather than merges.
			dataManager.DeleteFormIdDatas(list);
			// Both of these fields are always set to "1" on import, whatever the source file
			// holds.
			dataManager[text + "_T_3_1_1"].SS = "1";
			dataManager[text + "_T_3_1_2"].SS = "1";
			// Each copied scalar gets the editable attribute together with its value from the
			// external data.
			dataManager[text + "_T_1_1_3"].SS = genkaDataManager[text + "_T_1_1_3"].S;
			dataManager[text + "_T_1_1_3"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_4"].SS = genkaDataManager[text + "_T_1_1_4"].S;
			dataManager[text + "_T_1_1_4"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_5"].SS = genkaDataManager[text + "_T_1_1_5"].S;
			dataManager[text + "_T_1_1_5"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_7"].SS = genkaDataManager[text + "_T_1_1_7"].S;
			dataManager[text + "_T_1_1_7"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_8"].SS = genkaDataManager[text + "_T_1_1_8"].S;
			dataManager[text + "_T_1_1_8"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_9"].SS = genkaDataManager[text + "_T_1_1_9"].S;
			dataManager[text + "_T_1_1_9"].A = FieldAttribute.kesu_edit;
			// Copies fields T_2_1_1 through T_2_1_44.
			for (int i = 1; i < 45; i++)
			{
				dataManager[text + "_T_2_1_" + i].SS = genkaDataManager[text + "_T_2_1_" + i].S;
				dataManager[text + "_T_2_1_" + i].A = FieldAttribute.kesu_edit;
			}
			DataTable dataTable = dataManager.T.Tables[text + "1"];
			// Source rows are taken in VIEWIDX order and renumbered 1, 2, 3 and so on, so gaps in
			// the source numbering are closed.
			DataRow[] array = genkaDataManager.T.Tables[text + "1"].Select("", "VIEWIDX");
			for (int j = 0; j < array.Length; j++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["VIEWIDX"] = j + 1;
				for (int k = 1; k < num; k++)
				{
					try
					{
						dataRow.BeginEdit();
						// Columns 4, 9, 18 and 70 are neither copied nor given an attribute, so
						// the target table keeps its own values for them.
						switch (k.ToString())
						{
						case "4":
						case "9":
						case "18":
						case "70":
							break;
						case "2":
						case "3":
							// Both columns are reshaped by ConvertMultiLineData with arguments 2
							// and 14 before they are stored.
							dataRow["C" + k] = Hand.Fendevio.Lambda.Utility.ConvertMultiLineData(array[j]["C" + k].ToString(), 2, 14);
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						case "50":
						{
							// Column 50 starts blank and keeps the source text only when it is one
							// of the three listed labels; any other source value is dropped.
							dataRow["C50"] = "";
							dataRow["A_C50"] = FieldAttribute.kesu_edit;
							string text3 = array[j]["C50"].ToString();
							if (text3 == "即時償却" || text3 == "特別償却" || text3 == "割増償却")
							{
								dataRow["C50"] = array[j]["C50"];
							}
							break;
						}
						default:
							dataRow["C" + k] = array[j]["C" + k];
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						// A failing cell is skipped so the rest of the row is still copied; in
						// debug mode the error is rethrown and stops the import.
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			// Pads the table to ten rows and always adds at least one blank row; for example 3
			// rows gives 7 blank rows (10 in all), and 12 rows gives 1 blank row (13 in all).
			int num2 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int l = 0; l < num2; l++)
			{
				DataRow dataRow2 = dataTable.NewRow();
				// Blank rows continue the numbering after the last row and carry only attributes,
				// not values.
				dataRow2["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int m = 1; m < num; m++)
				{
					try
					{
						dataRow2.BeginEdit();
						switch (m.ToString())
						{
						case "4":
						case "9":
						case "18":
						case "70":
							break;
						default:
							dataRow2["A_C" + m] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow2.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow2);
			}
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（２）の連動処理
	/// </summary>
	private void H16020ImportProc()
	{
		try
		{
			// Same steps as the 16(1) import, but with columns C1 to C82, scalars T_2_1_1 to
			// T_2_1_48, and column 56 as the filtered column.
			string text = "H16020";
			int num = 83;
			List<string> list = new List<string>();
			list.Add(text);
			dataManager.DeleteFormIdDatas(list);
			dataManager[text + "_T_3_1_1"].SS = "1";
			dataManager[text + "_T_3_1_2"].SS = "1";
			dataManager[text + "_T_1_1_3"].SS = genkaDataManager[text + "_T_1_1_3"].S;
			dataManager[text + "_T_1_1_3"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_4"].SS = genkaDataManager[text + "_T_1_1_4"].S;
			dataManager[text + "_T_1_1_4"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_5"].SS = genkaDataManager[text + "_T_1_1_5"].S;
			dataManager[text + "_T_1_1_5"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_7"].SS = genkaDataManager[text + "_T_1_1_7"].S;
			dataManager[text + "_T_1_1_7"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_8"].SS = genkaDataManager[text + "_T_1_1_8"].S;
			dataManager[text + "_T_1_1_8"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_9"].SS = genkaDataManager[text + "_T_1_1_9"].S;
			dataManager[text + "_T_1_1_9"].A = FieldAttribute.kesu_edit;
			for (int i = 1; i < 49; i++)
			{
				dataManager[text + "_T_2_1_" + i].SS = genkaDataManager[text + "_T_2_1_" + i].S;
				dataManager[text + "_T_2_1_" + i].A = FieldAttribute.kesu_edit;
			}
			DataTable dataTable = dataManager.T.Tables[text + "1"];
			DataRow[] array = genkaDataManager.T.Tables[text + "1"].Select("", "VIEWIDX");
			for (int j = 0; j < array.Length; j++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["VIEWIDX"] = j + 1;
				for (int k = 1; k < num; k++)
				{
					try
					{
						dataRow.BeginEdit();
						switch (k.ToString())
						{
						// Columns 4, 9, 18 and 76 to 80 are left untouched in both imported and
						// padding rows.
						case "4":
						case "9":
						case "18":
						case "76":
						case "77":
						case "78":
						case "79":
						case "80":
							break;
						case "2":
						case "3":
							dataRow["C" + k] = Hand.Fendevio.Lambda.Utility.ConvertMultiLineData(array[j]["C" + k].ToString(), 2, 14);
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						case "56":
						{
							dataRow["C56"] = "";
							dataRow["A_C56"] = FieldAttribute.kesu_edit;
							string text3 = array[j]["C56"].ToString();
							if (text3 == "即時償却" || text3 == "特別償却" || text3 == "割増償却")
							{
								dataRow["C56"] = array[j]["C56"];
							}
							break;
						}
						default:
							dataRow["C" + k] = array[j]["C" + k];
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			int num2 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int l = 0; l < num2; l++)
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int m = 1; m < num; m++)
				{
					try
					{
						dataRow2.BeginEdit();
						switch (m.ToString())
						{
						case "4":
						case "9":
						case "18":
						case "76":
						case "77":
						case "78":
						case "79":
						case "80":
							break;
						default:
							dataRow2["A_C" + m] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow2.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow2);
			}
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（４）の連動処理
	/// </summary>
	private void H16040ImportProc()
	{
		try
		{
			// Same steps as the 16(1) import, but the header fields copied are 2, 3, 4, 6, 7 and
			// 8, the scalars are T_2_1_1 to T_2_1_41, and the columns are C1 to C73.
			string text = "H16040";
			int num = 74;
			List<string> list = new List<string>();
			list.Add(text);
			dataManager.DeleteFormIdDatas(list);
			dataManager[text + "_T_3_1_1"].SS = "1";
			dataManager[text + "_T_3_1_2"].SS = "1";
			dataManager[text + "_T_1_1_2"].SS = genkaDataManager[text + "_T_1_1_2"].S;
			dataManager[text + "_T_1_1_2"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_3"].SS = genkaDataManager[text + "_T_1_1_3"].S;
			dataManager[text + "_T_1_1_3"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_4"].SS = genkaDataManager[text + "_T_1_1_4"].S;
			dataManager[text + "_T_1_1_4"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_6"].SS = genkaDataManager[text + "_T_1_1_6"].S;
			dataManager[text + "_T_1_1_6"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_7"].SS = genkaDataManager[text + "_T_1_1_7"].S;
			dataManager[text + "_T_1_1_7"].A = FieldAttribute.kesu_edit;
			dataManager[text + "_T_1_1_8"].SS = genkaDataManager[text + "_T_1_1_8"].S;
			dataManager[text + "_T_1_1_8"].A = FieldAttribute.kesu_edit;
			for (int i = 1; i < 42; i++)
			{
				dataManager[text + "_T_2_1_" + i].SS = genkaDataManager[text + "_T_2_1_" + i].S;
				dataManager[text + "_T_2_1_" + i].A = FieldAttribute.kesu_edit;
			}
			DataTable dataTable = dataManager.T.Tables[text + "1"];
			DataRow[] array = genkaDataManager.T.Tables[text + "1"].Select("", "VIEWIDX");
			for (int j = 0; j < array.Length; j++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["VIEWIDX"] = j + 1;
				for (int k = 1; k < num; k++)
				{
					try
					{
						dataRow.BeginEdit();
						switch (k.ToString())
						{
						// Columns 4, 8, 17, 21 and 36 are left untouched; column 50 is filtered as
						// in the other forms.
						case "4":
						case "8":
						case "17":
						case "21":
						case "36":
							break;
						case "2":
						case "3":
							dataRow["C" + k] = Hand.Fendevio.Lambda.Utility.ConvertMultiLineData(array[j]["C" + k].ToString(), 2, 14);
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						case "50":
						{
							dataRow["C50"] = "";
							dataRow["A_C50"] = FieldAttribute.kesu_edit;
							string text3 = array[j]["C50"].ToString();
							if (text3 == "即時償却" || text3 == "特別償却" || text3 == "割増償却")
							{
								dataRow["C50"] = array[j]["C50"];
							}
							break;
						}
						default:
							dataRow["C" + k] = array[j]["C" + k];
							dataRow["A_C" + k] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			int num2 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int l = 0; l < num2; l++)
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int m = 1; m < num; m++)
				{
					try
					{
						dataRow2.BeginEdit();
						switch (m.ToString())
						{
						case "4":
						case "8":
						case "17":
						case "21":
						case "36":
							break;
						default:
							dataRow2["A_C" + m] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow2.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow2);
			}
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（６）の連動処理
	/// </summary>
	private void H16060ImportProc()
	{
		try
		{
			string text = "H16060";
			// This form has two tables: the first uses columns C1 to C17 and the second C1 to C7.
			int num = 18;
			int num2 = 8;
			List<string> list = new List<string>();
			list.Add(text);
			dataManager.DeleteFormIdDatas(list);
			dataManager[text + "_T_3_1_1"].SS = "1";
			dataManager[text + "_T_3_1_2"].SS = "1";
			// Copies header fields T_1_1_1 to T_1_1_9 and then T_2_1_1 to T_2_1_5.
			for (int i = 1; i < 10; i++)
			{
				dataManager[text + "_T_1_1_" + i].SS = genkaDataManager[text + "_T_1_1_" + i].S;
				dataManager[text + "_T_1_1_" + i].A = FieldAttribute.kesu_edit;
			}
			for (int j = 1; j < 6; j++)
			{
				dataManager[text + "_T_2_1_" + j].SS = genkaDataManager[text + "_T_2_1_" + j].S;
				dataManager[text + "_T_2_1_" + j].A = FieldAttribute.kesu_edit;
			}
			DataTable dataTable = dataManager.T.Tables[text + "1"];
			DataRow[] array = genkaDataManager.T.Tables[text + "1"].Select("", "VIEWIDX");
			for (int k = 0; k < array.Length; k++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["VIEWIDX"] = k + 1;
				for (int l = 1; l < num; l++)
				{
					try
					{
						dataRow.BeginEdit();
						// Column 16 of the first table is left untouched; every other column is
						// copied with the editable attribute.
						if (l != 16)
						{
							dataRow["C" + l] = array[k]["C" + l];
							dataRow["A_C" + l] = FieldAttribute.kesu_edit;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			int num3 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int m = 0; m < num3; m++)
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int n = 1; n < num; n++)
				{
					try
					{
						dataRow2.BeginEdit();
						if (n != 16)
						{
							dataRow2["A_C" + n] = FieldAttribute.kesu_edit;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow2.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow2);
			}
			// The second table is filled the same way. Here a failing cell is always skipped, with
			// no debug-mode rethrow.
			dataTable = dataManager.T.Tables[text + "2"];
			array = genkaDataManager.T.Tables[text + "2"].Select("", "VIEWIDX");
			for (int num4 = 0; num4 < array.Length; num4++)
			{
				DataRow dataRow3 = dataTable.NewRow();
				dataRow3["VIEWIDX"] = num4 + 1;
				for (int num5 = 1; num5 < num2; num5++)
				{
					try
					{
						dataRow3.BeginEdit();
						dataRow3["C" + num5] = array[num4]["C" + num5];
						dataRow3["A_C" + num5] = FieldAttribute.kesu_edit;
					}
					catch
					{
					}
					finally
					{
						dataRow3.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow3);
			}
			// The padding rule is applied separately to each table, based on that table's own row
			// count.
			num3 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int num6 = 0; num6 < num3; num6++)
			{
				DataRow dataRow4 = dataTable.NewRow();
				dataRow4["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int num7 = 1; num7 < num2; num7++)
				{
					try
					{
						dataRow4.BeginEdit();
						dataRow4["A_C" + num7] = FieldAttribute.kesu_edit;
					}
					catch
					{
					}
					finally
					{
						dataRow4.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow4);
			}
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（７）の連動処理
	/// </summary>
	private void H16070ImportProc()
	{
		try
		{
			string text = "H16070";
			// Uses columns C1 to C10 and copies no header fields, only the table.
			int num = 11;
			List<string> list = new List<string>();
			list.Add(text);
			dataManager.DeleteFormIdDatas(list);
			DataTable dataTable = dataManager.T.Tables[text + "1"];
			DataRow[] array = genkaDataManager.T.Tables[text + "1"].Select("", "VIEWIDX");
			for (int i = 0; i < array.Length; i++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["VIEWIDX"] = i + 1;
				for (int j = 1; j < num; j++)
				{
					try
					{
						dataRow.BeginEdit();
						switch (j.ToString())
						{
						case "4":
							break;
						case "2":
						case "3":
							dataRow["C" + j] = Hand.Fendevio.Lambda.Utility.ConvertMultiLineData(array[i]["C" + j].ToString(), 2, 14);
							dataRow["A_C" + j] = FieldAttribute.kesu_edit;
							break;
						// Column 9 gets the non-editable attribute and no value from the source,
						// in imported and padding rows alike.
						case "9":
							dataRow["A_C" + j] = FieldAttribute.kesu_unedit;
							break;
						default:
							dataRow["C" + j] = array[i]["C" + j];
							dataRow["A_C" + j] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow);
			}
			int num2 = ((dataTable.Rows.Count >= 10) ? 1 : (10 - dataTable.Rows.Count));
			for (int k = 0; k < num2; k++)
			{
				DataRow dataRow2 = dataTable.NewRow();
				dataRow2["VIEWIDX"] = dataTable.Rows.Count + 1;
				for (int l = 1; l < num; l++)
				{
					try
					{
						dataRow2.BeginEdit();
						switch (l.ToString())
						{
						case "4":
							break;
						case "9":
							dataRow2["A_C" + l] = FieldAttribute.kesu_unedit;
							break;
						default:
							dataRow2["A_C" + l] = FieldAttribute.kesu_edit;
							break;
						}
					}
					catch
					{
						if (ConfigManager.GetInstance().Setting.IsDebugMode)
						{
							throw;
						}
					}
					finally
					{
						dataRow2.EndEdit();
					}
				}
				dataTable.Rows.Add(dataRow2);
			}
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// 別表１６（８）の連動処理
	/// </summary>
	private void H16080ImportProc()
	{
		try
		{
			string text = "H16080";
			List<string> list = new List<string>();
			list.Add(text);
			dataManager.DeleteFormIdDatas(list);
			string name = "";
			// Walks a grid of scalar fields, rows 1 to 5 and columns 1 to 19, named like
			// H16080_T_1_3_7.
			for (int i = 1; i < 6; i++)
			{
				for (int j = 1; j < 20; j++)
				{
					name = $"{text}_T_1_{i}_{j}";
					switch (j.ToString())
					{
					// Columns 1 and 5 of each row are skipped entirely, and column 17 gets only
					// the non-editable attribute.
					case "1":
						continue;
					case "5":
						continue;
					case "17":
						dataManager[name].A = FieldAttribute.kesu_unedit;
						continue;
					// These columns are copied with the fixed-unit attribute instead of the
					// editable one.
					case "10":
					case "11":
					case "13":
					case "14":
					case "16":
						dataManager[name].A = FieldAttribute.tanitiken_kotei;
						dataManager[name].SS = genkaDataManager[name].S;
						continue;
					}
					// Every remaining column is copied with the editable attribute.
					dataManager[name].A = FieldAttribute.kesu_edit;
					dataManager[name].SS = genkaDataManager[name].S;
				}
			}
			// Row 6 has its own layout: cells 1 and 4 are editable, cells 2, 3, 5 and 6 use the
			// fixed-unit attribute, and cell 7 is marked non-editable without a value. No table
			// rows are copied for this form.
			dataManager["H16080_T_1_6_1"].A = FieldAttribute.kesu_edit;
			dataManager["H16080_T_1_6_1"].SS = genkaDataManager["H16080_T_1_6_1"].S;
			dataManager["H16080_T_1_6_2"].A = FieldAttribute.tanitiken_kotei;
			dataManager["H16080_T_1_6_2"].SS = genkaDataManager["H16080_T_1_6_2"].S;
			dataManager["H16080_T_1_6_3"].A = FieldAttribute.tanitiken_kotei;
			dataManager["H16080_T_1_6_3"].SS = genkaDataManager["H16080_T_1_6_3"].S;
			dataManager["H16080_T_1_6_4"].A = FieldAttribute.kesu_edit;
			dataManager["H16080_T_1_6_4"].SS = genkaDataManager["H16080_T_1_6_4"].S;
			dataManager["H16080_T_1_6_5"].A = FieldAttribute.tanitiken_kotei;
			dataManager["H16080_T_1_6_5"].SS = genkaDataManager["H16080_T_1_6_5"].S;
			dataManager["H16080_T_1_6_6"].A = FieldAttribute.tanitiken_kotei;
			dataManager["H16080_T_1_6_6"].SS = genkaDataManager["H16080_T_1_6_6"].S;
			dataManager["H16080_T_1_6_7"].A = FieldAttribute.kesu_unedit;
		}
		catch
		{
			throw;
		}
	}

	/// <summary>
	/// キーダウン時の処理
	/// </summary>
	private void FormGenkaImport_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
		// F1 gives the same help as the help button, and Escape closes the form just as Cancel
		// does.
		case Keys.F1:
			buttonHelp_Click(sender, e);
			break;
		case Keys.Escape:
			Close();
			break;
		}
	}

	/// <summary>
	/// 画面が表示された直後に行う処理
	/// </summary>
	private void FormGenkaImport_Shown(object sender, EventArgs e)
	{
		// The splitter is positioned only after the form is shown, when its final size is known,
		// and never in the designer.
		if (!base.DesignMode)
		{
			userControlGenkaImport1.SetSplitterDistance();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout: the step banner and message label sit at the top, the folder bar and page
	/// area in the middle, and the button bar at the bottom. It also wires all form and button
	/// events. The version text set here is replaced in the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGenkaImport));
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		imageList1 = new ImageList(components);
		panel1 = new Panel();
		ultraGroupBox2 = new UltraGroupBox();
		pictureBox4 = new PictureBox();
		ultraLabel4 = new UltraLabel();
		pictureBox2 = new PictureBox();
		pictureBox1 = new PictureBox();
		ultraLabel3 = new UltraLabel();
		ultraLabel1 = new UltraLabel();
		ultraLabel2 = new UltraLabel();
		ultraLabelMessage = new UltraLabel();
		panelCenter = new Panel();
		ultraGroupBox1 = new UltraGroupBox();
		label2 = new System.Windows.Forms.Label();
		checkBox1 = new CheckBox();
		buttonHelp = new UltraButton();
		buttonCancel = new UltraButton();
		buttonNext = new UltraButton();
		buttonBack = new UltraButton();
		panel2 = new Panel();
		label1 = new System.Windows.Forms.Label();
		button1 = new System.Windows.Forms.Button();
		folderBrowserDialog1 = new FolderBrowserDialog();
		panel1.SuspendLayout();
		((ISupportInitialize)ultraGroupBox2).BeginInit();
		ultraGroupBox2.SuspendLayout();
		((ISupportInitialize)pictureBox4).BeginInit();
		((ISupportInitialize)pictureBox2).BeginInit();
		((ISupportInitialize)pictureBox1).BeginInit();
		((ISupportInitialize)ultraGroupBox1).BeginInit();
		ultraGroupBox1.SuspendLayout();
		panel2.SuspendLayout();
		SuspendLayout();
		imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
		imageList1.TransparentColor = Color.Transparent;
		imageList1.Images.SetKeyName(0, "次へ.png");
		imageList1.Images.SetKeyName(1, "戻る.png");
		panel1.BackColor = Color.Transparent;
		panel1.Controls.Add(ultraGroupBox2);
		panel1.Dock = DockStyle.Top;
		panel1.Location = new Point(0, 0);
		panel1.Margin = new Padding(3, 5, 3, 5);
		panel1.Name = "panel1";
		panel1.Size = new Size(984, 54);
		panel1.TabIndex = 19;
		appearance1.BackColor = Color.Gainsboro;
		appearance1.BackColor2 = Color.WhiteSmoke;
		appearance1.BackGradientStyle = GradientStyle.Vertical;
		ultraGroupBox2.Appearance = appearance1;
		ultraGroupBox2.BorderStyle = (GroupBoxBorderStyle)4;
		ultraGroupBox2.Controls.Add(pictureBox4);
		ultraGroupBox2.Controls.Add(ultraLabel4);
		ultraGroupBox2.Controls.Add(pictureBox2);
		ultraGroupBox2.Controls.Add(pictureBox1);
		ultraGroupBox2.Controls.Add(ultraLabel3);
		ultraGroupBox2.Controls.Add(ultraLabel1);
		ultraGroupBox2.Controls.Add(ultraLabel2);
		ultraGroupBox2.Dock = DockStyle.Fill;
		ultraGroupBox2.Location = new Point(0, 0);
		ultraGroupBox2.Margin = new Padding(3, 5, 3, 5);
		ultraGroupBox2.Name = "ultraGroupBox2";
		ultraGroupBox2.Size = new Size(984, 54);
		ultraGroupBox2.TabIndex = 14;
		pictureBox4.BackColor = Color.Transparent;
		pictureBox4.ErrorImage = null;
		pictureBox4.Image = Properties.Resources.right;
		pictureBox4.InitialImage = Properties.Resources.right;
		pictureBox4.Location = new Point(571, 11);
		pictureBox4.Margin = new Padding(3, 5, 3, 5);
		pictureBox4.Name = "pictureBox4";
		pictureBox4.Size = new Size(25, 31);
		pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
		pictureBox4.TabIndex = 16;
		pictureBox4.TabStop = false;
		appearance2.BackColor = Color.RoyalBlue;
		appearance2.BackColor2 = Color.MidnightBlue;
		appearance2.BackGradientStyle = (GradientStyle)23;
		appearance2.FontData.SizeInPoints = 10f;
		appearance2.ForeColor = Color.White;
		appearance2.TextHAlignAsString = "Center";
		appearance2.TextVAlignAsString = "Middle";
		ultraLabel4.Appearance = appearance2;
		ultraLabel4.BackColorInternal = Color.White;
		ultraLabel4.Location = new Point(602, 7);
		ultraLabel4.Name = "ultraLabel4";
		ultraLabel4.Size = new Size(150, 38);
		ultraLabel4.TabIndex = 15;
		ultraLabel4.Tag = "";
		ultraLabel4.Text = "完了";
		pictureBox2.BackColor = Color.Transparent;
		pictureBox2.ErrorImage = null;
		pictureBox2.Image = Properties.Resources.right;
		pictureBox2.InitialImage = Properties.Resources.right;
		pictureBox2.Location = new Point(374, 11);
		pictureBox2.Margin = new Padding(3, 5, 3, 5);
		pictureBox2.Name = "pictureBox2";
		pictureBox2.Size = new Size(25, 31);
		pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
		pictureBox2.TabIndex = 13;
		pictureBox2.TabStop = false;
		pictureBox1.BackColor = Color.Transparent;
		pictureBox1.ErrorImage = null;
		pictureBox1.Image = Properties.Resources.right;
		pictureBox1.InitialImage = (Image)resources.GetObject("pictureBox1.InitialImage");
		pictureBox1.Location = new Point(177, 11);
		pictureBox1.Margin = new Padding(3, 5, 3, 5);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(25, 31);
		pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
		pictureBox1.TabIndex = 12;
		pictureBox1.TabStop = false;
		appearance3.BackColor = Color.DimGray;
		appearance3.BackColor2 = Color.Silver;
		appearance3.BackGradientStyle = (GradientStyle)23;
		appearance3.FontData.SizeInPoints = 10f;
		appearance3.ForeColor = Color.White;
		appearance3.TextHAlignAsString = "Center";
		appearance3.TextVAlignAsString = "Middle";
		ultraLabel3.Appearance = appearance3;
		ultraLabel3.BackColorInternal = Color.White;
		ultraLabel3.Location = new Point(405, 7);
		ultraLabel3.Name = "ultraLabel3";
		ultraLabel3.Size = new Size(150, 38);
		ultraLabel3.TabIndex = 11;
		ultraLabel3.Tag = "";
		ultraLabel3.Text = "連動方法の設定と実行";
		appearance4.BackColor = Color.DimGray;
		appearance4.BackColor2 = Color.Silver;
		appearance4.BackGradientStyle = (GradientStyle)23;
		appearance4.FontData.SizeInPoints = 10f;
		appearance4.ForeColor = Color.White;
		appearance4.ImageBackgroundStyle = (ImageBackgroundStyle)2;
		appearance4.TextHAlignAsString = "Center";
		appearance4.TextVAlignAsString = "Middle";
		ultraLabel1.Appearance = appearance4;
		ultraLabel1.BackColorInternal = Color.White;
		ultraLabel1.BorderStyleOuter = UIElementBorderStyle.None;
		ultraLabel1.Location = new Point(12, 7);
		ultraLabel1.Name = "ultraLabel1";
		ultraLabel1.Size = new Size(150, 38);
		ultraLabel1.TabIndex = 8;
		ultraLabel1.Text = "連動データの指定";
		appearance5.BackColor = Color.DimGray;
		appearance5.BackColor2 = Color.Silver;
		appearance5.BackGradientStyle = (GradientStyle)23;
		appearance5.FontData.SizeInPoints = 10f;
		appearance5.ForeColor = Color.White;
		appearance5.TextHAlignAsString = "Center";
		appearance5.TextVAlignAsString = "Middle";
		ultraLabel2.Appearance = appearance5;
		ultraLabel2.BackColorInternal = Color.White;
		ultraLabel2.BorderStyleOuter = UIElementBorderStyle.None;
		ultraLabel2.Location = new Point(208, 7);
		ultraLabel2.Name = "ultraLabel2";
		ultraLabel2.Size = new Size(150, 38);
		ultraLabel2.TabIndex = 9;
		ultraLabel2.Text = "連動する帳票の指定";
		appearance6.BackColor = Color.RoyalBlue;
		appearance6.BackColor2 = Color.MidnightBlue;
		appearance6.BackGradientStyle = (GradientStyle)23;
		appearance6.FontData.BoldAsString = "False";
		appearance6.FontData.SizeInPoints = 14f;
		appearance6.ForeColor = Color.White;
		appearance6.TextVAlignAsString = "Middle";
		ultraLabelMessage.Appearance = appearance6;
		ultraLabelMessage.Dock = DockStyle.Top;
		ultraLabelMessage.Font = new Font("メイリオ", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
		ultraLabelMessage.Location = new Point(0, 54);
		ultraLabelMessage.Margin = new Padding(3, 5, 3, 5);
		ultraLabelMessage.Name = "ultraLabelMessage";
		ultraLabelMessage.Size = new Size(984, 40);
		ultraLabelMessage.TabIndex = 20;
		ultraLabelMessage.Text = "　連動データの指定";
		ultraLabelMessage.TextRenderingMode = (TextRenderingMode)1;
		panelCenter.AutoScroll = true;
		panelCenter.BackColor = Color.Transparent;
		panelCenter.Dock = DockStyle.Fill;
		panelCenter.Location = new Point(0, 142);
		panelCenter.Margin = new Padding(3, 5, 3, 5);
		panelCenter.Name = "panelCenter";
		panelCenter.Size = new Size(984, 454);
		panelCenter.TabIndex = 21;
		ultraGroupBox1.BorderStyle = (GroupBoxBorderStyle)4;
		ultraGroupBox1.Controls.Add(label2);
		ultraGroupBox1.Controls.Add(checkBox1);
		ultraGroupBox1.Controls.Add(buttonHelp);
		ultraGroupBox1.Controls.Add(buttonCancel);
		ultraGroupBox1.Controls.Add(buttonNext);
		ultraGroupBox1.Controls.Add(buttonBack);
		ultraGroupBox1.Dock = DockStyle.Bottom;
		ultraGroupBox1.Location = new Point(0, 596);
		ultraGroupBox1.Margin = new Padding(3, 5, 3, 5);
		ultraGroupBox1.Name = "ultraGroupBox1";
		ultraGroupBox1.Size = new Size(984, 66);
		ultraGroupBox1.TabIndex = 2;
		label2.AutoSize = true;
		label2.BackColor = Color.Transparent;
		label2.Location = new Point(84, 39);
		label2.Name = "label2";
		label2.Size = new Size(199, 20);
		label2.TabIndex = 5;
		label2.Text = "読込対象連動バージョン：　1.0";
		checkBox1.AutoSize = true;
		checkBox1.BackColor = Color.Transparent;
		checkBox1.Location = new Point(84, 9);
		checkBox1.Name = "checkBox1";
		checkBox1.Size = new Size(327, 24);
		checkBox1.TabIndex = 4;
		checkBox1.Text = "事業年度・申告区分が一致するデータのみ表示する";
		checkBox1.UseVisualStyleBackColor = false;
		checkBox1.CheckedChanged += checkBox1_CheckedChanged;
		appearance7.ImageBackground = Properties.Resources.help2;
		buttonHelp.Appearance = appearance7;
		buttonHelp.ButtonStyle = (UIElementButtonStyle)9;
		appearance8.ImageBackground = Properties.Resources.helpHot;
		buttonHelp.HotTrackAppearance = appearance8;
		buttonHelp.Location = new Point(12, 15);
		buttonHelp.Margin = new Padding(3, 5, 3, 5);
		buttonHelp.Name = "buttonHelp";
		buttonHelp.ShapeImage = Properties.Resources.help2;
		buttonHelp.ShowFocusRect = false;
		buttonHelp.ShowOutline = false;
		buttonHelp.Size = new Size(37, 37);
		buttonHelp.TabIndex = 3;
		buttonHelp.UseAppStyling = false;
		buttonHelp.UseFlatMode = DefaultableBoolean.True;
		buttonHelp.UseHotTracking = DefaultableBoolean.True;
		buttonHelp.UseOsThemes = DefaultableBoolean.False;
		buttonHelp.Click += buttonHelp_Click;
		buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		buttonCancel.DialogResult = DialogResult.Cancel;
		buttonCancel.Location = new Point(843, 20);
		buttonCancel.Margin = new Padding(3, 5, 3, 5);
		buttonCancel.Name = "buttonCancel";
		buttonCancel.Size = new Size(105, 30);
		buttonCancel.TabIndex = 1;
		buttonCancel.Text = "キャンセル";
		buttonCancel.Click += buttonCancel_Click;
		buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		appearance9.Image = "次へ.png";
		appearance9.ImageHAlign = HAlign.Right;
		buttonNext.Appearance = appearance9;
		buttonNext.ImageList = imageList1;
		buttonNext.ImageSize = new Size(24, 24);
		buttonNext.Location = new Point(712, 20);
		buttonNext.Margin = new Padding(3, 5, 3, 5);
		buttonNext.Name = "buttonNext";
		buttonNext.Size = new Size(105, 30);
		buttonNext.TabIndex = 0;
		buttonNext.Text = "次へ(&N)";
		buttonNext.Click += buttonNext_Click;
		buttonBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		appearance10.Image = "戻る.png";
		buttonBack.Appearance = appearance10;
		buttonBack.ImageList = imageList1;
		buttonBack.ImageSize = new Size(24, 24);
		buttonBack.Location = new Point(601, 20);
		buttonBack.Margin = new Padding(3, 5, 3, 5);
		buttonBack.Name = "buttonBack";
		buttonBack.Size = new Size(105, 30);
		buttonBack.TabIndex = 2;
		buttonBack.Text = "戻る(&B)";
		buttonBack.Click += buttonBack_Click;
		panel2.BackColor = Color.Transparent;
		panel2.Controls.Add(label1);
		panel2.Controls.Add(button1);
		panel2.Dock = DockStyle.Top;
		panel2.Location = new Point(0, 94);
		panel2.Name = "panel2";
		panel2.Size = new Size(984, 48);
		panel2.TabIndex = 0;
		label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		label1.AutoEllipsis = true;
		label1.Location = new Point(138, 4);
		label1.Name = "label1";
		label1.Size = new Size(834, 40);
		label1.TabIndex = 1;
		label1.TextAlign = ContentAlignment.MiddleLeft;
		button1.Location = new Point(21, 9);
		button1.Name = "button1";
		button1.Size = new Size(111, 30);
		button1.TabIndex = 0;
		button1.Text = "参照(&W)";
		button1.UseVisualStyleBackColor = true;
		button1.Click += button1_Click;
		folderBrowserDialog1.ShowNewFolderButton = false;
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.CancelButton = buttonCancel;
		base.ClientSize = new Size(984, 662);
		base.Controls.Add(panelCenter);
		base.Controls.Add(panel2);
		base.Controls.Add(ultraLabelMessage);
		base.Controls.Add(panel1);
		base.Controls.Add(ultraGroupBox1);
		MinimumSize = new Size(780, 580);
		base.Name = "FormGenkaImport";
		Text = "減価償却データの連動";
		FormClosing += FormGenkaImport_FormClosing;
		FormClosed += FormGenkaImport_FormClosed;
		Load += FormGenkaImport_Load;
		Shown += FormGenkaImport_Shown;
		KeyDown += FormGenkaImport_KeyDown;
		panel1.ResumeLayout(false);
		((ISupportInitialize)ultraGroupBox2).EndInit();
		ultraGroupBox2.ResumeLayout(false);
		((ISupportInitialize)pictureBox4).EndInit();
		((ISupportInitialize)pictureBox2).EndInit();
		((ISupportInitialize)pictureBox1).EndInit();
		((ISupportInitialize)ultraGroupBox1).EndInit();
		ultraGroupBox1.ResumeLayout(false);
		ultraGroupBox1.PerformLayout();
		panel2.ResumeLayout(false);
		ResumeLayout(false);
	}
}
