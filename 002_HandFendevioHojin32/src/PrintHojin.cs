/*
 * Turns a form ID into a printable form object and shows it through preview, print or helper
 * dialogs. The static Load overloads are the single place where IDs map to PrintClass subclasses:
 * one builds from a DataManager, the other builds from a DataSet. The instance Load picks between
 * them by which source the constructor supplied. Preview and Kobetsu both take a form ID, get a
 * PrintClass from Load, copy its DrawClasses into a HandDocument and give it to a dialog.
 * CreateTempDataTable is a separate helper that lays detail rows out into pages with subtotal and
 * optional grand-total rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32 {
  class PrintHojin {
    #region Define
    public static string PRINTDATADLL = "HojinPrn32.dll";
    /// <summary>
    /// Fixed header texts written into output records by PrintKyotsu, selected by a field name
    /// equal to the constant's own name.
    /// </summary>
    public static string PRINT_T_1_1_1 = "平成十九・四・一以後終了事業年度分";
    public static string PRINT_T_1_1_2 = "平成十九・四・一以後終了事業年度又は連結事業年度分";
    public static string PRINT_T_1_1_3 = "平成十九・六・一以後終了事業年度又は連結事業年度分";
    #endregion

    #region Variable
    /// <summary>
    /// Static, so every instance shares this in-progress flag; it is only read and written through
    /// IsActived.
    /// </summary>
    private static bool isActived = false;
    Lambda.DataManager dataManager;
    DataSet datasetManager;
    MessageManager messageMan;
    private bool processSelectButtonEnabled;
    /// <summary>
    /// Passed to each preview dialog as its Option2 setting when Preview opens it.
    /// </summary>
    private bool printSettingButtonEnabled;
    #endregion

    #region Property
    /// <summary>帳票処理中フラグ</summary>
    public static bool IsActived { get { return isActived; } set { isActived = value; } }

    /// <summary>
    /// データマネージャプロパティ
    /// </summary>
    public Lambda.DataManager DataManager {
      get { return dataManager; }
      set { dataManager = value; }
    }

    /// <summary>
    /// データセットマネージャプロパティ
    /// </summary>
    public DataSet DataSetManager {
      get { return datasetManager; }
      set { datasetManager = value; }
    }

    /// <summary>
    /// メッセージマネージャプロパティ
    /// </summary>
    public MessageManager MessageMan {
      get { return messageMan; }
      set { messageMan = value; }
    }

    /// <summary>
    /// 「抽出」ボタン有効プロパティ
    /// </summary>
    public bool ProcessSelectButtonEnabled {
      get { return processSelectButtonEnabled; }
      set { processSelectButtonEnabled = value; }
    }

    /// <summary>
    /// 「印刷設定」ボタン有効プロパティ
    /// </summary>
    public bool PrintSettingButtonEnabled {
      get { return printSettingButtonEnabled; }
      set { printSettingButtonEnabled = value; }
    }
    #endregion

    #region Constructor
    public PrintHojin() {
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="dataManager_"></param>
    public PrintHojin(Lambda.DataManager dataManager_) {
      // The argument must not be null, because its MessageMan is read on the next line through the
      // field this setter has just filled.
      DataManager = dataManager_;
      MessageMan = dataManager.MessageMan;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="datasetManager_"></param>
    /// <param name="messageManager_"></param>
    public PrintHojin(DataSet datasetManager_, MessageManager messageManager_) {
      // With this constructor DataManager stays null, so Load routes to the DataSet overload, and
      // features that read DataManager do not work.
      DataSetManager = datasetManager_;
      MessageMan = messageManager_;
    }
    #endregion

    #region function
    /// <summary>
    /// 指定された帳票のクラスを返す
    /// </summary>
    /// <param name="id_">帳票ID</param>
    /// <returns>指定された帳票のクラス</returns>
    PrintClass Load(string id_) {
      // A non-null DataSetManager takes priority, even when a DataManager has also been set.
      if (DataSetManager != null) {
        return Load(id_, DataSetManager);
      } else {
        return Load(id_, DataManager);
      }
    }

    /// <summary>
    /// 指定された帳票をプレビュー
    /// </summary>
    /// <param name="id_">帳票ID</param>
    public void Preview(string id_) {
      // With -1 as the row index, a DZAIMU request falls to the default branch below and previews
      // DCHUKI.
      Preview(id_, -1);
    }

    /// <summary>
    /// 指定された帳票をプレビュー
    /// </summary>
    /// <param name="id_">帳票ID</param>
    /// <param name="rowIndex_"></param>
    public void Preview(string id_, int rowIndex_) {
      // Any exception, including an unknown-ID FormatException from Load, is reported through
      // MessageMan as message M64 with the exception details, and is not rethrown.
      try {
        if (id_.Equals("DZAIMU") == true) {
          int selectedIndex = rowIndex_;
          // DZAIMU is a group ID that the row index turns into one concrete statement: 0 gives
          // DBSHYO, 1 gives DPLSYO, 2 gives DCRSYO and 3 gives DSIHON; every other index,
          // including -1, gives DCHUKI.
          switch (selectedIndex) {
          case 0:
            //貸借対照表
            id_ = "DBSHYO";
            break;
          case 1:
            //損益計算書
            id_ = "DPLSYO";
            break;
          case 2:
            //製造原価報告書
            id_ = "DCRSYO";
            break;
          case 3:
            //株主資本等変動計算書
            id_ = "DSIHON";
            break;
          default:
            //注記表
            id_ = "DCHUKI";
            break;
          }
        }

        // Load runs after the remapping, so the four statement IDs reach PrintDZAIMU and DCHUKI
        // reaches PrintDCHUKI, not a DZAIMU case.
        PrintClass pc = Load(id_);
        // 明細付表はすべて選択する。
        if (id_.Equals("NFUKE1") || id_.Equals("NSICHO")) {
          // NSICHO counts records in table C200001; NFUKE1 counts them in C060001. Both tables
          // come from DataManager.T, so this branch needs a DataManager.
          string tableId = (id_.Equals("NSICHO")) ? "C200001" : "C060001";
          int mc = Lambda.Print.PrintUtility.RecordCount(DataManager.T.Tables[tableId], "");
          // The flag array is one longer than the record count, so 3 records give 4 true flags.
          bool[] selectedFlag = new bool[mc + 1];
          for (int i = 0; i < selectedFlag.Length; i++) {
            selectedFlag[i] = true;
          }
          pc.SetSelectedItems(selectedFlag);
        } else {
          // Every other form is told the single row index; -1 is passed through unchanged.
          pc.SetSelectedItems(rowIndex_);
        }
        // The document is marked as a preview and takes its name and draw list from the loaded
        // form object.
        HandDocument doc = new HandDocument();
        doc.PrintMode = PrintMode.Preview;
        doc.DocumentName = pc.DocumentName;
        doc.DrawClassList.AddRange(pc.DrawClasses);
        using (PrintPreviewDialog dlg = new PrintPreviewDialog()) {
          // The dialog gets the original row index and an ID for its own use. H06013 is shown as
          // H06012, the same ID that Load passes to PrintH06012 for it.
          dlg.RowIndex = rowIndex_;
          switch (id_) {
          case "H06013":
            dlg.ID = "H06012";
            break;
          default:
            dlg.ID = id_;
            break;
          }
          dlg.Document = doc;
          dlg.DataManager = DataManager;
          dlg.MessageMan = MessageMan;
          // Option2 follows PrintSettingButtonEnabled, and this class's Option2_Click subscribers
          // are attached to the dialog.
          dlg.Option2 = printSettingButtonEnabled;
          // The event's delegate is copied at this point, so handlers added to Option2_Click later
          // do not reach a dialog that is already open. A null delegate attaches nothing.
          dlg.Option2_Click += Option2_Click;
          // The call blocks until the preview closes; the using block then disposes the dialog.
          dlg.ShowDialog();
        }
      }
      catch (Exception ex) {
        MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
      }
    }

    /// <summary>
    /// 指定された帳票を個別印刷
    /// </summary>
    /// <param name="id_">帳票ID</param>
    public void Kobetsu(string id_) {
      // Only FormatException is caught here, which Load throws for an unknown ID. Any other
      // exception goes to the caller, unlike in Preview.
      try {
        HandDocument doc = new HandDocument();
        // Unlike Preview, this path sets no print mode or document name and calls no
        // SetSelectedItems, so the form prints with whatever selection it starts with.
        PrintClass pc = Load(id_);
        doc.DrawClassList.AddRange(pc.DrawClasses);
        using (System.Windows.Forms.PrintDialog dlg = new System.Windows.Forms.PrintDialog()) {
          dlg.Document = doc;
          // The document is printed only when the user confirms the standard print dialog with OK.
          if (dlg.ShowDialog() == DialogResult.OK) {
            dlg.Document.Print();
          }
        }
      }
      catch (FormatException) {
        MessageBox.Show("指定された帳票IDは不正です！", "個別印刷", MessageBoxButtons.OK, MessageBoxIcon.Question);
      }
    }
    #endregion

    #region "OCR用帳票"

    /// <summary>
    ///OCR用帳票の印刷ダイアログを表示する
    /// </summary>
    public void OCR() {
      try {
        using (PrintOCRDialog dlg = new PrintOCRDialog()) {
          // The dialog receives the DataManager field directly, which is null when the DataSet
          // constructor was used. The same applies to Hakushi and Atena below.
          dlg.DataManager = dataManager;
          dlg.ShowDialog();
        }
      }
      catch (Exception ex) {
        MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
      }
    }
    #endregion

    #region "白紙印刷"

    /// <summary>
    ///白紙印刷ダイアログを表示する
    /// </summary>
    public void Hakushi() {
      try {
        using (PrintHakushiDialog dlg = new PrintHakushiDialog()) {
          dlg.DataManager = dataManager;
          dlg.ShowDialog();
        }
      }
      catch (Exception ex) {
        MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
      }
    }
    #endregion

    #region "宛名印刷"

    /// <summary>
    ///宛名印刷ダイアログを表示する
    /// </summary>
    public void Atena() {
      try {
        using (PrintAtenaDialog dlg = new PrintAtenaDialog()) {
          dlg.DataManager = dataManager;
          dlg.ShowDialog();
        }
      }
      catch (Exception ex) {
        MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
      }
    }
    #endregion

    #region "グリット右クリックの個別印刷"
    /// <summary>
    /// グリット用の右クリックメニュー部分（個別印刷）
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void AdjustClick(object sender, EventArgs e) {
    }
    #endregion

    public event PrintPreviewDialog.EventHandlerButtonClick Option1_Click;
    /// <summary>
    /// Handlers attached to this event are passed on to each preview dialog that Preview opens.
    /// </summary>
    public event PrintPreviewDialog.EventHandlerButtonClick Option2_Click;

    #region "指定された帳票IDに該当する帳票クラスの生成"
    /// <summary>
    /// 指定された帳票IDに該当する帳票のクラスを生成します。
    /// </summary>
    /// <param name="id_">帳票ID</param>
    /// <param name="dm_">データマネージャ</param>
    public static PrintClass Load(string id_, Lambda.DataManager dm_) {
      // Maps every known form ID to its PrintClass subclass. Several IDs can share one class: some
      // cases pass the caller's ID on so the class can tell them apart, while others replace it
      // with one fixed ID. Any ID not listed reaches the default branch and throws.
      switch (id_) {
      case "K01000":
      case "KYOTEI":
        return new PrintK01000(id_, dm_);
      case "KZDAIS":
      case "KZDAIN":
        // KZDAIS and KZDAIN both build the same object under the ID KZDAIN, so the form never sees
        // KZDAIS.
        return new PrintKZDAIN("KZDAIN", dm_);
      case "KZTMP1":
      case "KZTMP2":
        return new PrintKZTMP1(id_, dm_);
      case "H01011":
        return new PrintH01011(id_, dm_);
      case "H01012":
        return new PrintH01012(id_, dm_);
      case "H01021":
        return new PrintH01021(id_, dm_);
      case "H01022":
        return new PrintH01022(id_, dm_);
      case "H02000":
        return new PrintH02000(id_, dm_);
      case "H03010":
      case "H03013":
        // Both IDs are built as H03013, while the class name follows H03010.
        return new PrintH03010("H03013", dm_);
      case "H03011":
        return new PrintH03011(id_, dm_);
      case "H04000":
        return new PrintH04000(id_, dm_);
      case "H05010":
        return new PrintH05010(id_, dm_);
      case "H05020":
        return new PrintH05020(id_, dm_);
      case "H06012":
        return new PrintH06012(id_, dm_);
      case "H06013":
        // H06013 is built exactly as H06012, matching the ID that Preview gives its dialog.
        return new PrintH06012("H06012", dm_);
      case "H06020":
        return new PrintH06020(id_, dm_);
      case "H06023":
        return new PrintH06023(id_, dm_);
      case "H06024":
        return new PrintH06024(id_, dm_);
      case "H06025":
        return new PrintH06025(id_, dm_);
      case "H06022":
        return new PrintH06022(id_, dm_);
      case "H06030":
        // H06030 is built under the ID H06032, so H06030 and H06032 produce the same form.
        return new PrintH06030("H06032", dm_);
      case "H06032":
        return new PrintH06030(id_, dm_);
      case "H06031":
        return new PrintH06031(id_, dm_);
      case "H06040":
        return new PrintH06040(id_, dm_);
      case "H06043":
        return new PrintH06043(id_, dm_);
      case "H06042":
        return new PrintH06042(id_, dm_);
      case "H06052":
        return new PrintH06052(id_, dm_);
      case "H06580":
        return new PrintH06580(id_, dm_);
      case "H06581":
        return new PrintH06581(id_, dm_);
      case "H06290":
        return new PrintH06290(id_, dm_);
      case "H06350":
        return new PrintH06350(id_, dm_);
      case "H06370":
        return new PrintH06370(id_, dm_);
      case "H06340":
        return new PrintH06340(id_, dm_);
      case "H06510":
        return new PrintH06510(id_, dm_);
      case "H06540":
        return new PrintH06540(id_, dm_);
      case "H06120":
        return new PrintH06120(id_, dm_);
      case "H06390":
        return new PrintH06390(id_, dm_);
      case "H06190":
        return new PrintH06190(id_, dm_);
      case "H06261":
        return new PrintH06261(id_, dm_);
      case "H06262":
        return new PrintH06262(id_, dm_);
      case "H06170":
        return new PrintH06170(id_, dm_);
      case "H06490":
        return new PrintH06490(id_, dm_);
      case "H06520":
        return new PrintH06520(id_, dm_);
      case "H06200":
        return new PrintH06200(id_, dm_);
      case "H06201":
        return new PrintH06201(id_, dm_);
      case "H06530":
        return new PrintH06530(id_, dm_);
      case "H06270":
        return new PrintH06270(id_, dm_);
      case "H06250":
        return new PrintH06250(id_, dm_);
      case "H07010":
        return new PrintH07010(id_, dm_);
      case "H07020":
        return new PrintH07020(id_, dm_);
      case "H07030":
        return new PrintH07030(id_, dm_);
      case "H08000":
        return new PrintH08000(id_, dm_);
      case "H08020":
        return new PrintH08020(id_, dm_);
      case "H10070":
        return new PrintH10070(id_, dm_);
      case "H11010":
        return new PrintH11010(id_, dm_);
      case "H11012":
        return new PrintH11012(id_, dm_);
      case "H11020":
        return new PrintH11020(id_, dm_);
      case "H14020":
        return new PrintH14020(id_, dm_);
      case "H14040":
        return new PrintH14040(id_, dm_);
      case "H15000":
        return new PrintH15000(id_, dm_);
      case "H16010":
        return new PrintH16010(id_, dm_);
      case "H16020":
        return new PrintH16020(id_, dm_);
      case "H16040":
        return new PrintH16040(id_, dm_);
      case "H16060":
        return new PrintH16060(id_, dm_);
      case "H16070":
        return new PrintH16070(id_, dm_);
      case "H16080":
        return new PrintH16080(id_, dm_);
      case "H16090":
        return new PrintH16090(id_, dm_);
      case "H16100":
        return new PrintH16100(id_, dm_);
      case "H17040":
      case "H17041":
        return new PrintH17040(id_, dm_);
      case "H18000":
      case "H18001":
        // H18000 and H18001 both become H18001.
        return new PrintH18000("H18001", dm_);
      case "HKANPU":
        return new PrintHKANPU(id_, dm_);
      case "HTEKIY":
        return new PrintHTEKIY(id_, dm_);
      case "HSINS1":
      case "HSINS2":
        return new PrintHSINSX(id_, dm_);
      case "HKURIM":
        return new PrintHKURIM(id_, dm_);
      case "HSONSI":
        return new PrintHSONSI(id_, dm_);
      case "HSAIGA":
        return new PrintHSAIGA(id_, dm_);
      case "HSAIEK":
        return new PrintHSAIEK(id_, dm_);
      case "HT0055":
      case "HT0002":
      case "HT0046":
      case "HT0038":
      case "HT0053":
      case "HT0049":
      case "HT0043":
      case "HT0051":
      case "HT0009":
      case "HT0056":
      case "HT0006":
      case "HT0048":
      case "HT0052":
      case "HT0007":
      case "HT0059":
      case "HT0015":
      case "HT0057":
      case "HT0018":
      case "HT0045":
      case "HT0019":
      case "HT0024":
      case "HT0040":
      case "HT0041":
      case "HT0054":
      case "HT0058":
      case "HT0032":
      case "HT0033":
      case "HT0034":
        // All of these IDs share PrintTokubetsu and pass their own ID, so the class must handle
        // each of them.
        return new PrintTokubetsu(id_, dm_);
      case "H05011":
        return new PrintH05011(id_, dm_);
      case "H06560":
        return new PrintH06560(id_, dm_);
      case "H06570":
        return new PrintH06570(id_, dm_);
      case "H07011":
        return new PrintH07011(id_, dm_);
      case "H08030":
        return new PrintH08030(id_, dm_);
      case "H09020":
        return new PrintH09020(id_, dm_);
      case "H10050":
        return new PrintH10050(id_, dm_);
      case "H10060":
        return new PrintH10060(id_, dm_);
      case "H10061":
        return new PrintH10061(id_, dm_);
      case "H10110":
        return new PrintH10110(id_, dm_);
      case "H10080":
        return new PrintH10080(id_, dm_);
      case "H10081":
        return new PrintH10081(id_, dm_);
      case "H12010":
        return new PrintH12010(id_, dm_);
      case "H12100":
        return new PrintH12100(id_, dm_);
      case "H12130":
        return new PrintH12130(id_, dm_);
      case "H13010":
        return new PrintH13010(id_, dm_);
      case "H13020":
        return new PrintH13020(id_, dm_);
      case "H13030":
        return new PrintH13030(id_, dm_);
      case "H13040":
        return new PrintH13040(id_, dm_);
      case "H13050":
        return new PrintH13050(id_, dm_);
      case "H14050":
        return new PrintH14050(id_, dm_);
      case "H16110":
        return new PrintH16110(id_, dm_);
      case "H17100":
        return new PrintH17100(id_, dm_);
      case "H17101":
        return new PrintH17101(id_, dm_);
      case "H17200":
        return new PrintH17200(id_, dm_);
      case "H17201":
        return new PrintH17201(id_, dm_);
      case "H17202":
        return new PrintH17202(id_, dm_);
      case "H17203":
        return new PrintH17203(id_, dm_);
      case "H17204":
        return new PrintH17204(id_, dm_);
      case "H17205":
        return new PrintH17205(id_, dm_);
      case "H17206":
        return new PrintH17206(id_, dm_);
      case "H17207":
        return new PrintH17207(id_, dm_);
      case "H17208":
        return new PrintH17208(id_, dm_);
      case "H17209":
        return new PrintH17209(id_, dm_);
      case "H17305":
        return new PrintH17305(id_, dm_);
      case "H17306":
        return new PrintH17306(id_, dm_);
      case "H17307":
        return new PrintH17307(id_, dm_);
      case "H17308":
        return new PrintH17308(id_, dm_);
      case "H17310":
        return new PrintH17310(id_, dm_);
      case "H17311":
        return new PrintH17311(id_, dm_);
      case "H17312":
        return new PrintH17312(id_, dm_);
      case "H17313":
        return new PrintH17313(id_, dm_);
      case "H17315":
        return new PrintH17315(id_, dm_);
      case "H17316":
        return new PrintH17316(id_, dm_);
      case "H17317":
        return new PrintH17317(id_, dm_);
      case "H17318":
        return new PrintH17318(id_, dm_);
      case "H17319":
        return new PrintH17319(id_, dm_);
      case "H17320":
        return new PrintH17320(id_, dm_);
      case "H17321":
        return new PrintH17321(id_, dm_);
      case "H17322":
        return new PrintH17322(id_, dm_);
      case "HSOSIK":
        return new PrintHSOSIK(id_, dm_);
      case "CKYOTU":
        return new PrintCKYOTU(id_, dm_);
      case "CJIGYO":
        return new PrintCJIGYO(id_, dm_);
      case "C06002":
      case "C06007":
        return new PrintCorporateFormA(id_, dm_);
      case "C06004":
      case "C06008":
        return new PrintCorporateFormB(id_, dm_);
      case "C06003":
        return new PrintCorporatePageCountA(id_, dm_);
      case "C06005":
        return new PrintCorporatePageCountB(id_, dm_);
      case "C06230":
        return new Form06230Printer(id_, dm_);
      case "C06430":
        return new Form06430Printer(id_, dm_);
      case "C06500":
        return new Form06500Printer(id_, dm_);
      case "C06501":
        return new Form06501Printer(id_, dm_);
      case "C06520":
        return new Form06520Printer(id_, dm_);
      case "C06521":
        return new Form06521Printer(id_, dm_);
      case "C06522":
        return new Form06522Printer(id_, dm_);
      case "C06525":
        return new Form06525Printer(id_, dm_);
      case "C06523":
        return new Form06523Printer(id_, dm_);
      case "C06524":
        return new Form06524Printer(id_, dm_);
      case "C06530":
        return new Form06530Printer(id_, dm_);
      case "C06531":
        return new PagedReceiptPrint(id_, dm_);
      case "C06532":
        return new TwoTablePrint(id_, dm_);
      case "C06533":
        return new TwoTableSubtotalPrint(id_, dm_);
      case "C06540":
        return new ZeroConditionPrint(id_, dm_);
      case "C06541":
        return new ZeroConditionAltPrint(id_, dm_);
      case "C06550":
        return new GengoColumnPrint(id_, dm_);
      case "C06551":
        return new GengoColumnAltPrint(id_, dm_);
      case "C06561":
        return new DecimalZeroPrint(id_, dm_);
      case "C06562":
        return new ZeroCheckGengoPrinter(id_, dm_);
      case "C06600":
      case "C06601":
      case "C06602":
      case "C06603":
        return new PlainFormPrinter(id_, dm_);
      case "C06900":
        return new ChoiceItemFormPrinterA(id_, dm_);
      case "C06901":
        return new ChoiceItemFormPrinterB(id_, dm_);
      case "C06100":
        return new ItemLookupFormPrinterA(id_, dm_);
      case "C06101":
        return new ItemLookupFormPrinterB(id_, dm_);
      case "C06110":
        return new ItemGroupFormPrinter(id_, dm_);
      case "C06111":
        return new PrintForm06111(id_, dm_);
      case "C06120":
        return new PrintForm06120(id_, dm_);
      case "C06121":
        return new PrintForm06121(id_, dm_);
      case "C06140":
        return new PrintC06140(id_, dm_);
      case "C07100":
        return new PrintC07100(id_, dm_);
      case "C07101":
        return new PrintC07101(id_, dm_);
      case "C07200":
        return new PrintC07200(id_, dm_);
      case "C07201":
        return new PrintC07201(id_, dm_);
      case "C07210":
        return new PrintC07210(id_, dm_);
      case "C07220":
        return new PrintC07220(id_, dm_);
      case "C07300":
        return new PrintC07300(id_, dm_);
      case "C10000":
      case "C10001":
      case "C10002":
        // The class is chosen by the integer stored under K01000_T_1_1_40. A value of 0 keeps the
        // requested ID with PrintC10000; any other value, for example 1, switches to PrintC10002
        // under the fixed ID C10002.
        int c10k0 = dm_[(object)"K01000_T_1_1_40"].I;
        if (c10k0.Equals(0)) {
          return new PrintC10000(id_, dm_);
        } else {
          return new PrintC10002("C10002", dm_);
        }
      case "C10003":
      case "C10004":
      case "C10005":
        // Same rule as the block above, read again for this group: 0 gives PrintC10003 with the
        // requested ID, and any other value gives AttachmentDetailPrint under C10005.
        int c10k1 = dm_[(object)"K01000_T_1_1_40"].I;
        if (c10k1.Equals(0)) {
          return new PrintC10003(id_, dm_);
        } else {
          return new AttachmentDetailPrint("C10005", dm_);
        }
      case "C20000":
      case "C20003":
        return new SelectedRecordsPrint(id_, dm_);
      case "C20001":
        return new RecordListPrint(id_, dm_);
      case "C20500":
        return new PrintC20500(id_, dm_);
      case "C20230":
        return new PrintForm20230(id_, dm_);
      case "C20430":
        return new PrintForm20430(id_, dm_);
      case "C20320":
        return new PrintCorporateForm(id_, dm_);
      case "C20400":
        return new PrintForm20400(id_, dm_);
      case "C20410":
        return new PrintForm20410(id_, dm_);
      case "C20420":
        return new PrintForm20420(id_, dm_);
      case "C22020":
      case "C22021":
        return new PrintForm22020(id_, dm_);
      case "CIRYOU":
        return new PrintCIRYOU(id_, dm_);
      case "C07001":
      case "C07003":
        return new CorporatePrintClass(id_, dm_);
      case "C07002":
      case "C07004":
      case "C07005":
        return new PrintC07004andC07005(id_, dm_);
      case "C20300":
      case "C20301":
        return new PrintC20300(id_, dm_);
      case "NHOJIN":
      case "NHOJI1":
      case "NHOJI2":
        return new PrintNHOJIN(id_, dm_);
      case "NFUKE1":
      case "NSICHO":
        return new PrintNNOUFU(id_, dm_);
      case "LITRAN":
        return new PrintLITRAN(id_, dm_);
      case "LFUKEN":
        return new PrintLFUKEN(id_, dm_);
      case "LSICHO":
        return new PrintLSICHO(id_, dm_);
      case "LKURIC":
        return new PrintLKURIC(id_, dm_);
      case "DKIHON":
        return new PrintDKIHON(id_, dm_);
      case "DORGNZ":
        return new PrintDORGNZ(id_, dm_);
      case "DSOUFU":
        return new PrintDSOUFU(id_, dm_);
      case "DBSHYO":
      case "DPLSYO":
      case "DCRSYO":
      case "DSIHON":
        return new PrintDZAIMU(id_, dm_);
      case "DCHUKI":
        return new PrintDCHUKI(id_, dm_);
      default:
        // The message includes the rejected ID. Kobetsu catches this exception type and shows its
        // own message; Preview reports it as M64.
        throw new System.FormatException(string.Format("（帳票ID：{0}）該当する帳票はありません！", id_));
      }
    }
    #endregion

    #region "共通帳票出力ファンクション"

        /// <summary>
        /// 共通帳票出力ファンクション
        /// </summary>
        /// <param name="outrec_"></param>
        public static void PrintKyotsu(ref OutRecClass outrec_)
        {
            // Only the three known field names change the record, by putting the matching constant
            // into Text[0]. Any other name leaves the record as it was. A null FieldName throws
            // when ToString is called on it.
            switch (outrec_.FieldName.ToString())
            {
                case "PRINT_T_1_1_1":
                    outrec_.Text[0] = PRINT_T_1_1_1;
                    break;
                case "PRINT_T_1_1_2":
                    outrec_.Text[0] = PRINT_T_1_1_2;
                    break;
                case "PRINT_T_1_1_3":
                    outrec_.Text[0] = PRINT_T_1_1_3;
                    break;
            }
        }
    #endregion

    #region "データセットから帳票クラスの生成"
    /// <summary>
    /// 指定された帳票IDに該当する帳票のクラスをデータセットから生成します。
    /// </summary>
    /// <param name="id_">帳票ID</param>
    /// <param name="ds_">データセット</param>
    /// <returns>指定された帳票のクラス</returns>
    public static PrintClass Load(string id_, DataSet ds_) {
      // This overload knows only DATLST and LOGLST; any other ID throws a FormatException with no
      // message, just like an unknown ID in the DataManager overload.
      switch (id_) {
        case "DATLST":
          return new PrintDATLST(id_, ds_);
        case "LOGLST":
          return new PrintLOGLST(id_, ds_);
      }
      throw new System.FormatException();
    }
    #endregion

    #region "作成頁、行ごとの合計、一時的な格納
    /// <summary>
    /// 作成頁、行ごとの合計、一時的な格納
    /// </summary>
    /// <param name="Table_"></param>
    /// <param name="filter_"></param>
    /// <param name="row_"></param>
    /// <param name="rowJiyo_"></param>
    /// <param name="isGokei_"></param>
    /// <returns></returns>
    public static DataTable CreateTempDataTable(DataTable Table_, string filter_, int row_, int rowJiyo_, bool isGokei_) {
      // The copy is used only as the source of the schema; the clone starts with the same columns
      // and no rows.
      DataTable casheTable = Table_.Copy();
      DataTable table = casheTable.Clone();
      try {
        // The loops below index rows up to kenmei-1, so this count must not be larger than the
        // number of rows Select returns for the same filter.
        int kenmei = PrintUtility.RecordCount(Table_, filter_);
        DataRow[] rows = Table_.Select(filter_, "VIEWIDX");
        // When everything fits (kenmei <= row_), all records are copied. Otherwise only row_-1 are
        // copied, which leaves the last first-page slot for a subtotal.
        for (int i = 0, m = (kenmei <= row_) ? kenmei : row_ - 1; i < m; i++) {
          table.ImportRow(rows[i]);
          // Each imported row's VIEWIDX is set to its new position plus one, so the first row gets
          // 2, the second 3, and so on. The VIEWIDX filters below rely on this numbering.
          table.Rows[table.Rows.Count - 1]["VIEWIDX"] = table.Rows.Count + 1;
        }
        // For example, with row_=5 and 3 records, two empty rows are added so the table always has
        // exactly row_ rows.
        if (kenmei <= row_) {
          // 行数が表の行数以下の場合
          for (int i = table.Rows.Count; i < row_; i++) {
            table.Rows.Add(PrintUtility.GetRowEmpty(table));
          }
        } else {
          // The first page ends with a subtotal, marked -1, over the rows whose VIEWIDX is greater
          // than 1.
          table.Rows.Add(PrintUtility.GetKei(table, String.Format("VIEWIDX > {0}", 1), -1));
          // gg turns off per-page subtotals only when a grand total is wanted and all remaining
          // records fit on one continuation page: kenmei <= row_-1 + rowJiyo_-1. With row_=5,
          // rowJiyo_=4 and a grand total, up to 7 records keep gg false. rowJiyo_ must be
          // positive, since it is used as a modulus below.
          bool gg = (isGokei_ && kenmei <= row_ - 1 + (rowJiyo_ - 1)) ? false : true;
          // 指定行数以降の明細行を加算する
          for (int i = row_ - 1; i < kenmei; i++) {
            if (gg) {
              // A subtotal is inserted when the current continuation page already holds rowJiyo_-1
              // rows, so each page of rowJiyo_ rows ends in a subtotal. With row_=5, rowJiyo_=4
              // and 10 records, this happens once the table has 8 rows. The subtotal covers the
              // rows with VIEWIDX greater than 5.
              if (((table.Rows.Count - row_) % rowJiyo_) == rowJiyo_ - 1) {
                table.Rows.Add(PrintUtility.GetKei(table, String.Format("VIEWIDX > {0}", table.Rows.Count - (rowJiyo_ - 1)), -1));
              }
            }
            table.ImportRow(rows[i]);
            table.Rows[table.Rows.Count - 1]["VIEWIDX"] = table.Rows.Count + 1;
          }
          if (gg) {
            // 空行を追加する
            int mojiJyoGyo = (isGokei_) ? 2 : 1;
            // The last page is padded with empty rows so its subtotal lands in the last slot, or
            // in the last slot but one when a grand total follows. For example, with 10 records
            // and no grand total, the table reaches 12 rows, (12-5)%4 is 3, so no rows are added
            // and the subtotal becomes row 13.
            for (int i = (table.Rows.Count - row_) % rowJiyo_; i < rowJiyo_ - mojiJyoGyo; i++) {
              table.Rows.Add(PrintUtility.GetRowEmpty(table));
            }
            table.Rows.Add(PrintUtility.GetKei(table, String.Format("VIEWIDX > {0}", table.Rows.Count - (rowJiyo_ - mojiJyoGyo)), -1));
          }
          // The last page is padded up to its final slot, and a grand total marked -2 over every
          // row with VIEWIDX greater than row_ is appended.
          if (isGokei_) {
            // 合計行を最後に加算するため空行を追加する
            for (int i = (table.Rows.Count - row_) % rowJiyo_; i < rowJiyo_ - 1; i++) {
              table.Rows.Add(PrintUtility.GetRowEmpty(table));
            }
            table.Rows.Add(PrintUtility.GetKei(table, String.Format("VIEWIDX > {0}", row_), -2));
            // The grand total's columns whose names start with C are copied over the first-page
            // subtotal, at index row_-1, and that row is marked -2. With row_=5, rowJiyo_=4, 7
            // records and a grand total, this gives 9 rows: 4 details and the grand total on page
            // one, then 3 details and the grand total again.
            table.Rows[row_ - 1].BeginEdit();
            foreach (DataColumn item in Table_.Columns) {
              if (item.ColumnName[0] == 'C') {
                table.Rows[row_ - 1][item.ColumnName] = table.Rows[table.Rows.Count - 1][item.ColumnName];
              }
            }
            table.Rows[row_ - 1]["VIEWIDX"] = -2;
            table.Rows[row_ - 1].EndEdit();
          }
        }
        return table;
      } finally {
        table.Dispose();
        // Only the schema source copy is cleared; the returned table keeps its rows.
        casheTable.Clear();
        casheTable.Dispose();
      }
    }
    #endregion
  }
}
