/*
 * Decides what happens when the main window is asked to open a child screen. A screen is
 * identified by an id and a kubun, joined as "id_kubun". If a child with that key is already open,
 * it is brought forward. Otherwise a new instance is created and then checked against rules for
 * its id. Each rule reads the shared _dataManager and, if it fails, shows a message through
 * messageManagerKobetu and cancels the launch. A surviving instance goes to SettingMdi, and a
 * cancelled one is disposed. The DCHECK id also opens a modal schema check dialog.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Data;

	using Hand.Fendevio.FendevioCommon2 ;
    using Hand.Fendevio.Lambda;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using Hand.Fendevio.FendevioCipher;
    using Hand.Fendevio.SchemaCheck;

	/// <summary>
	/// 起動画面
	/// </summary>
	public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
	{
        /// <summary>
        /// Has no return value; the outcome is a side effect. A new child is set up, an open one is
        /// activated, a message is shown, or the schema dialog runs. text_ is the display title. It
        /// is passed as an argument to most messages and to SettingMdi, and the K01000/KYOTEI case
        /// overwrites it. For example, id_ "C06500" with kubun_ "TIHOU" gives the key
        /// "C06500_TIHOU".
        /// </summary>
        protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
            // Inside the new-screen branch this is the candidate child. Setting it to null is the
            // only way a rule below cancels the launch.
            FormMDIBase frmMDIChild = null;

            //限定していないならここで処理
            if (IsMdiChildExistence(id_ + "_" + kubun_) == false)
            {
                //????_????を作成
                frmMDIChild = GetMdiChildInstance(id_);
                // Keeps a second reference to the instance from GetMdiChildInstance. After a rule
                // sets frmMDIChild to null, this reference is what lets the final block dispose
                // the instance instead of dropping it.
                FormMDIBase createdChild = frmMDIChild;

                #region 起動不可場合等の条件確認
                //子画面を起動する条件を確認する。
                switch (id_)
                {
                    // These two ids have no launch rule. They always open under the fixed title
                    // 基本情報, whatever text_ was passed in.
                    case "K01000":
                    case "KYOTEI":
                        text_ = "基本情報";
                        break;
                    // Gives the child this window's messageManagerLambda before SettingMdi runs.
                    // It relies on GetMdiChildInstance("KZKIHO") returning a Table_KZKIHO.
                    case "KZKIHO":
                        (frmMDIChild as Table_KZKIHO).MessageManagerLambda = messageManagerLambda;
                        break;
                    // Select returns the rows where C44 equals 1. An empty result blocks both ids.
                    // For example, if every row has C44 = 0, HOJIN084 is shown and the launch is
                    // cancelled.
                    case "H06024":
                    case "H06025":
                        //入力がない場合、本画面起動でのメッセージコード「HOJIN084」を出力
                        if (_dataManager.T.Tables["H060231"].Select("C44 = 1").Length == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN084", text_);

                            // Cancels the launch, so the block at the end disposes createdChild
                            // instead of calling SettingMdi. Every blocking branch below ends the
                            // same way.
                            frmMDIChild = null;
                        }
                        break;
                    // Only the integer value 1 in K01000_T_1_1_2 blocks this screen. Any other
                    // value lets it open.
                    case "HTEKIY":
                        //(1)の内容が入力されているかのチェック
                        //「②単体・連結区分」が選択されている場合、「連結」で本画面は起動できないようにする
                        if (_dataManager["K01000_T_1_1_2"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN052", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Needs at least one row of H173101 that matches the filter C1 <> ''. If no
                    // row matches, including when the table has no rows, HOJIN109 is shown.
                    case "H17312":
                        if (_dataManager.T.Tables["H173101"].Select("C1 <> ''").Length == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN109", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Gated only on the result of CalculateCJIGYO.IsExistPrefecture. HOJIN009 gets
                    // the sub-code "01" plus the title.
                    case "C06002":
                    case "C06004":
                        //都道府県申告で起動できないメッセージコード「HOJIN009」を出力
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "01", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // A two-stage check. CalculateCKKISO.IsBunkatuHojinPrefecture is evaluated
                    // only after IsExistPrefecture returns true. A false first result gives
                    // HOJIN009 with "02". A true first result with a false second gives HOJIN013
                    // with "01". Only one message can appear.
                    case "C06003":
                    case "C06005":
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            //分割基準法人・大企業の適用判定区分を確認
                            if (CalculateCKKISO.IsBunkatuHojinPrefecture(_dataManager) == false)
                            {
                                //適用判定区分が「9-対象外」「0-エラー」の場合、本画面起動でのメッセージコード「HOJIN013」を出力
                                messageManagerKobetu.MessageShow("HOJIN013", "01", text_);

                                frmMDIChild = null;
                            }
                        }
                        else
                        {
                            //都道府県申告でないので起動できないメッセージコード「HOJIN009」を出力
                            messageManagerKobetu.MessageShow("HOJIN009", "02", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Gated only on CalculateCJIGYO.IsExistCity, with sub-code "06" for HOJIN010.
                    case "C20230":
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "06", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Blocks only when CKKISO_T_5_1_1 is exactly the string "無". Any other string,
                    // including an empty one, lets the screen open. HOJIN011 is shown without
                    // arguments.
                    case "C06430":
                        //C4事業所-地方公共団体コード1の入力誤りがある場合、本画面起動でのメッセージコード「HOJIN011」を出力
                        if (_dataManager["CKKISO_T_5_1_1"].S == "無")
                        {
                            messageManagerKobetu.MessageShow("HOJIN011");

                            frmMDIChild = null;
                        }
                        break;
                    // Both ids are blocked when CKYOTU_T_10_1_1 is 1. Any other value, such as 0
                    // or 2, lets them open.
                    case "C06500"://外形基準用課税標準額等
                    case "CIRYOU"://医療法人にかかる事業税の課税標準額等の計算書
                        //「外形・所得区分」が「外形」の場合、本画面起動でのメッセージコード「HOJIN097」を出力
                        if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN097", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // This two-step pattern repeats for several C065xx ids. IsGaikeiHyojun must be
                    // true first. Only then is CKYOTU_T_10_1_1 tested, and a value of 1 gives
                    // HOJIN123. Because of the else-if, a false IsGaikeiHyojun together with
                    // CKYOTU_T_10_1_1 = 1 shows only HOJIN012 "01".
                    case "C06520"://外形標準課税資本金等の額又は連結個別資本金等の額の計算に関する明細書
                        //主たる業種の区分が、外形標準の対象外となっている場合、本画面起動でのメッセージコード「HOJIN012」を出力
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "01", text_);

                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test applies here. This screen opens even when
                    // CKYOTU_T_10_1_1 is 1, as long as IsGaikeiHyojun is true.
                    case "C06521"://（都）大法人の欠損金の繰越控除計算書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "01", text_);



                            frmMDIChild = null;
                        }
                        break;
                    // Same two-step rule as C06520, but HOJIN012 gets the sub-code "02".
                    case "C06522"://外形標準非課税所得金額の計算明細書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "02", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing sub-code "02" with C06522.
                    case "C06525"://外形標準課税資産の合計額及び事業税額の計算明細書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "02", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, with sub-code "03".
                    case "C06523"://給与等に関する明細書（損益通算不足額控除前）
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "03", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, with sub-code "04".
                    case "C06524"://給与等に関する明細書（外形標準用）（損益通算不足額控除後）
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "04", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Two-step rule: IsGaikeiHyojun with sub-code "05", then CKYOTU_T_10_1_1 = 1
                    // giving HOJIN123.
                    case "C06530"://法第72条の43第1項に規定する募集期間の定めのない法人の資本金等の額
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "05", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing "05" with C06530.
                    case "C06531"://付加価値額及び雇用安賃金額の計算明細書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "05", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Two-step rule with sub-code "06".
                    case "C06532"://給与等以外から生じた損益通算不足額及びその還付税額の控除不足額の計算明細書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "06", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing "06" with C06532.
                    case "C06533"://分割基準法人の課税標準額の計算明細書（付加価値額・資本金等の額）
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "06", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Two-step rule with sub-code "07".
                    case "C06540"://雇用安定控除額に関する明細書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "07", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing "07" with C06540.
                    case "C06541"://所得割額の計算書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "07", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Two-step rule with sub-code "08".
                    case "C06550"://分割基準法人の課税標準額等の計算明細書（所得金額）
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "08", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing "08" with C06550.
                    case "C06551"://所得の計算書
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "08", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Two-step rule with sub-code "11".
                    case "C06561"://社会保険診療報酬の所得の特例計算書【法人】
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "11", text_);
                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKYOTU_T_10_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Only the IsGaikeiHyojun test, sharing "11" with C06561.
                    case "C06562"://社会保険診療報酬の所得の特例に係る同族会社等の所得の計算書【法人】
                        if (CalculateCKYOTU.IsGaikeiHyojun(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "11", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // The condition is the reverse of the other CKYOTU_T_10_1_1 rules. These ids
                    // are blocked at 0 and open at 1, the value that blocks C06500, CIRYOU and the
                    // HOJIN123 cases. For example, with a value of 1 these two open while C06500
                    // is refused.
                    case "C06600"://（都）予定申告納付額の計算書（様式第十三号）
                    case "C06601"://（都）予定申告納付額の計算書（様式第十三号の二）
                        //区分が「0」の場合、本画面起動でのメッセージコード「HOJIN096」を出力
                        if (_dataManager["CKYOTU_T_10_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN096", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // Blocked when PrefectureDistributionCalculator.IsSyotokuwariTyoka returns
                    // false. The message argument is not text_. It is the MEI of the main menu row
                    // found by id_ and the fixed kubun "TIHOU", so the name comes from that menu
                    // entry whatever kubun_ was passed.
                    case "C06140"://都 法人の国の給与所得者等の特別税額控除額に関する付表
                        if (!PrefectureDistributionCalculator.IsSyotokuwariTyoka(_dataManager))
                        {
                            //所得割控除超過額（第六号様式）に入力がありません。 MessageCode = HOJIN030
                            messageManagerKobetu.MessageShow("HOJIN030", mainMenuDataSet.MainMenu.FindByIDKUBUN(id_, "TIHOU").MEI);

                            //起動しない
                            frmMDIChild = null;
                        }
                        break;
                    // Same rule and sub-code "01" as C06002/C06004.
                    case "C07001"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書
                    case "C07002"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書・控除不足還付額等の特別控除額又は割増償却額の計算書
                        //都道府県申告で起動できないメッセージコード「HOJIN009」を出力
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "01", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "09".
                    case "C07300"://基準法人所得割額の場合の特例社会保険診療報酬に係る所得の控除額等に関する明細書
                        //都道府県申告で起動できないメッセージコード「HOJIN009」を出力
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "09", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "03".
                    case "C10000"://基準所得金額に関する明細書
                    case "C10003"://基準所得金額に関する明細書（その二）
                        //都道府県申告で起動できないメッセージコード「HOJIN009」を出力
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "03", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "04".
                    case "C10001"://特例基準法人の基準所得金額に関する明細書
                    case "C10004"://特例基準法人の基準所得金額に関する明細書（その二）
                        //都道府県申告で起動できないメッセージコード「HOJIN009」を出力
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "04", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule; HOJIN010 gets the sub-code "01".
                    case "C20000"://基準所得金額に関する明細書
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "01", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City counterpart of C06003/C06005. IsExistCity false gives HOJIN010 "02".
                    // Otherwise CalculateCKKISO.IsBunkatuHojinCity false gives HOJIN013 "02".
                    case "C20001"://分割基準法人の基準所得に関する明細書
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "02", text_);

                            frmMDIChild = null;
                        }
                        else
                        {
                            //分割基準法人・大企業の適用判定区分を確認
                            if (CalculateCKKISO.IsBunkatuHojinCity(_dataManager) == false)
                            {
                                //適用判定区分が「9-対象外」「0-エラー」の場合、本画面起動でのメッセージコード「HOJIN013」を出力
                                messageManagerKobetu.MessageShow("HOJIN013", "02", text_);

                                frmMDIChild = null;
                            }
                        }
                        break;

                    // City rule with sub-code "03".
                    case "C22020"://週52時間以上の時間外労働に係る割増賃金の支出実績の記入欄(みなし法人・外形用) (法人事業の場合）

                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "03", text_);

                            frmMDIChild = null;
                        }
                        break;

                    // City rule; uses the same sub-code "01" as C20000.
                    case "C20300"://市 中小企業者等の軽減税率の特例対象法人である旨の記入欄（適用欄）
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "01", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule with sub-code "07".
                    case "C20500"://雇用安定控除額の記入欄（適用欄）
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "07", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // In the prefecture failure, HOJIN009 receives only the title, with no
                    // sub-code argument. If the prefecture test passes, a CKKISO_T_1_1_11 value of
                    // exactly "なし" gives HOJIN110. Any other string lets the screen open.
                    case "C07100"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書
                    case "C07200"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書・控除不足還付額等の特別控除額又は割増償却額の計算書
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);

                            frmMDIChild = null;
                        }
                        else
                        {
                            //（都）看護師等の育成費の特別控除に関する付表
                            //適用区分が「なし」で起動不可
                            if (_dataManager["CKKISO_T_1_1_11"].S == "なし")
                            {
                                messageManagerKobetu.MessageShow("HOJIN110", text_);
                                frmMDIChild = null;
                            }
                        }
                        break;
                    // Same structure as C07100/C07200. The second test blocks only on the exact
                    // string "東京都なし" in CKKISO_T_1_1_10, and shows HOJIN111.
                    case "C07101"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書
                    case "C07201"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書・控除不足還付額等の特別控除額又は割増償却額の計算書

                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);

                            frmMDIChild = null;
                        }
                        else
                        {
                            //（都）青年海外協力隊員の特別控除に関する付表
                            //適用区分が「東京都なし」で起動不可
                            if (_dataManager["CKKISO_T_1_1_10"].S == "東京都なし")
                            {
                                messageManagerKobetu.MessageShow("HOJIN111", text_);
                                frmMDIChild = null;
                            }
                        }
                        break;
                    // Only the prefecture test, with the title as the sole argument.
                    case "C07210"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // After the prefecture test, either condition alone blocks with HOJIN112:
                    // CKKISO_T_1_1_4 equal to "非該当" or CKYOTU_T_12_1_1 equal to 1. The screen
                    // opens only when both are false.
                    case "C07220"://損金算入等の「特別控除額以外」の控除率の異なる控除制度活用額の特別控除額又は割増償却額の計算書・控除不足還付額等の特別控除額又は割増償却額の計算書
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);

                            frmMDIChild = null;
                        }
                        else
                        {
                            //（都）エネルギー環境負荷低減推進設備等の特別控除に関する付表
                            if (_dataManager["CKKISO_T_1_1_4"].S == "非該当" || _dataManager["CKYOTU_T_12_1_1"].I == 1)
                            {
                                messageManagerKobetu.MessageShow("HOJIN112", text_);
                                frmMDIChild = null;
                            }
                        }
                        break;
                    // City rule with sub-code "08".
                    case "C20320"://市 中小企業者等の軽減税率の特例対象法人である旨の記入欄（適用欄）
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "08", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule with sub-code "09".
                    case "C20400"://寄附金税額控除適用額の明細書
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "09", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule with sub-code "10".
                    case "C20410"://寄附金税額控除適用額の明細書(ふるさと納税)
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "10", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // After IsExistCity passes, HOJIN113 blocks when CKKISO_T_1_1_7 is "非該当" or
                    // CKYOTU_T_12_1_2 is 1. This mirrors the C07220 pattern on different fields.
                    case "C20420"://特定寄附金に係る税額控除に関する明細書
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "11", text_);

                            frmMDIChild = null;
                        }
                        else if (_dataManager["CKKISO_T_1_1_7"].S == "非該当" || _dataManager["CKYOTU_T_12_1_2"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN113", text_);
                            frmMDIChild = null;
                        }
                        break;
                    // After the city test, the launch is blocked when no row of C200001 matches
                    // C700 <> 1. That happens when every row has C700 = 1, and also when the table
                    // has no rows at all.
                    case "C20430":
                        //市町村申告で起動できないメッセージコード「HOJIN010」を出力
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "12", text_);

                            frmMDIChild = null;
                        }
                        //マイナンバー利用の場合
                        else if (_dataManager.T.Tables["C200001"].Select("C700 <> 1").Length == 0)
                        {
                            //コード取得
                            string C200001text_;
                            // Picks the form name passed as HOJIN114's second argument. A
                            // X_SHINKOKUKBNkubunCD of 27 gives 第二十号の三様式, and any other value gives
                            // 第二十号様式.
                            if (_dataManager["X_SHINKOKUKBNkubunCD"].I != 27)
                                C200001text_ = "第二十号様式";
                            else
                                C200001text_ = "第二十号の三様式";

                            messageManagerKobetu.MessageShow("HOJIN114", text_, C200001text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "05".
                    case "NFUKE1"://都 東京都納税義務者分の法人の都民税計算書（その一）
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "05", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule with sub-code "04".
                    case "NSICHO"://市町村 納税義務者分の法人の市町村民税計算明細書と法人の事業税・市町村民税均等割額の計算明細書（その二）
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "04", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "06".
                    case "LFUKEN"://都 東京都納税義務者分の法人の都民税計算書（その二）と法人の事業税・東京都民税均等割額の計算明細書（その二）
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "06", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // City rule with sub-code "05".
                    case "LSICHO"://市町村 納税義務者分の法人の市町村民税計算明細書（その二）
                        if (CalculateCJIGYO.IsExistCity(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "05", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // Prefecture rule with sub-code "07".
                    case "DORGNZ":
                        //東京都に関係するデータのみ起動可能               
                        if (CalculateCJIGYO.IsExistPrefecture(_dataManager) == false)
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "07", text_);

                            frmMDIChild = null;
                        }
                        break;
                    // No launch rule here. The schema check runs in the block after the switch.
                    // Any id not listed in this switch also has no rule and goes straight to
                    // SettingMdi if an instance exists.
                    case "DCHECK": //スキーマチェック
                        break;
                }

                //スキーマチェック
                if (id_ == "DCHECK")
                {
                    // The check opens a modal dialog, not an MDI child, and needs a loaded
                    // _schemaClass. Otherwise M126 is shown through messageManagerLambda, not
                    // messageManagerKobetu. frmMDIChild is not cleared here, so the instance
                    // returned for DCHECK still reaches the final block after this step.
                    if (_schemaClass != null)
                    {
                        // The using block disposes the dialog once ShowDialog returns. The dialog
                        // receives the schema, the shared data manager and _schemaIkkatsu.
                        using (var frm = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                        {
                            frm.IsgroupBoxVisible = true;
                            frm.IsSizeChange = false;
                            // The note lists three conditions for the local-tax check. It then
                            // appends the dialog's own DefaultMessageNote, read from the same
                            // instance, with every line separated by Environment.NewLine.
                            frm.IsReMessageNote = "・「地方税」チェックは次の条件を満たしている場合にのみ選択可能です" + System.Environment.NewLine
                                                + "　　①基本情報_「eLTAXを利用」にチェックが入っている" + System.Environment.NewLine
                                                + "　　②地方税_「事業所情報」で全ての事業所について地方公共団体コードを選択している" + System.Environment.NewLine
                                                + "　　③電子申告_「提出先公共団体」で公共団体の提出先名を選択している" + System.Environment.NewLine
                                                + "・" + frm.DefaultMessageNote;
                            // Blocks until the dialog closes, so MakeMdiChild does not return
                            // before that.
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        //▼エラーチェック無し
                        messageManagerLambda.MessageShow("M126", schemaCheckLoadErrorMessage);
                    }
                }
                #endregion

                //呼び出す子画面が存在する場合
                if (frmMDIChild != null)
                {
                    // Receives text_ after any change made in the switch, such as 基本情報 for K01000
                    // and KYOTEI.
                    SettingMdi(frmMDIChild, id_, kubun_, text_);
                }
                else if (createdChild != null)
                {
                    // Disposes an instance that was created but refused by a rule. If
                    // GetMdiChildInstance returned null, both references are null and nothing
                    // happens.
                    createdChild.Dispose();
                }
            }
            else //既に子画面がある場合
            {
                // Brings the open child forward using the same "id_kubun" key. None of the launch
                // rules above run on this path, so an already open screen stays reachable even if
                // its rule would now fail.
                ActivateMdi(id_ + "_" + kubun_);
            }
        }
    }
}
