/*
 * Handles row editing and schema-check wiring for the main window of the corporate and local
 * corporate tax forms. RowEdit branches on the active child window's name. Some sheets have their
 * own row logic here, some delegate to the sheet, and all others go to the base class. Every
 * hand-rolled branch changes `_dataManager` first, then forces that sheet's recalculation, redraws
 * the child windows, marks the sheet changed and moves the cursor. The schema-check region creates
 * the bulk checker once the schema class loads, connects its events and the error panel's events
 * to handlers on this form, and saves or resets the panel's grid settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人税/地方法人税
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        #region FormAccountMainBase メソッド

        //2013.08 キー移動HOJIN用追加　↓
        /// <summary>
        /// 行の入れ替えを行います。
        /// </summary>
        /// <param name="mdi_">アクティブなMDIのオブジェクト</param>
        /// <param name="type_">上下区分（上移動、下移動）</param>
        protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            /* 本店（基本情報）、事業年度 */
            if (mdi_.Name == "H05010_HOJIN")
            {
                // Any exception raised while this sheet is being edited is caught and dropped, so
                // the edit just stops. If the failure comes before the recalculation step, the
                // sheet is not recalculated or redrawn.
                try
                {
                    string fldno = mdi_.GetActiveFldNo();
                    // Turns the focused field number into a row index of the repeating block. A
                    // field outside the block gives -1, and the whole edit then goes to the base
                    // class.
                    int row = Table_H05010.GetRowIndexH05010(fldno);
                    if (row != -1)
                    {
                        switch (type_)
                        {

                            case DBEditType.Insert:
                                #region 行挿入

                                // Insert walks upward from the last row index, 20, stopping just
                                // above the target row, and passes each adjacent pair of rows to
                                // ChangeTreeData. For example, inserting at row 3 handles the
                                // pairs (19,20), (18,19) … (3,4) in that order. The row is then
                                // blank below.
                                for (int i = 20; i > row; i--)
                                {
                                    string[] toFielNoList = Table_H05010.GetRowFieldNoH05010(i - 1);
                                    string[] fromFielNoList = Table_H05010.GetRowFieldNoH05010(i);

                                    // The field lists of two rows must line up position by
                                    // position and have the same length, because `j` indexes both
                                    // arrays.
                                    for (int j = 0; j < fromFielNoList.Length; j++)
                                    {
                                        Utility.ChangeTreeData(this._dataManager, toFielNoList[j], fromFielNoList[j]);
                                    }
                                }

                                foreach (string fld in Table_H05010.GetRowFieldNoH05010(row))
                                {
                                    // Resets the fields of the inserted row by cell type: text
                                    // cells get an empty string and all other cells get "0". The
                                    // type comes from the live cell on the form, so the form must
                                    // have a cell for each field number.
                                    this._dataManager[fld].SS = mdi_.GetCell(fld).ValueType == Hand.Fendevio.Lambda.Controls.ValueType.Text ? "" : "0";
                                }
                                #endregion
                                break;
                            case DBEditType.Delete:
                                #region 行削除

                                // Delete walks downward from the target row to index 19. Each pass
                                // pairs row i with row i+1, so deleting at row 3 handles (3,4),
                                // (4,5) … (19,20). Afterwards the last row, 20, is reset to blank
                                // values.
                                for (int i = row; i < 20; i++)
                                {
                                    string[] toFielNoList = Table_H05010.GetRowFieldNoH05010(i);
                                    string[] fromFielNoList = Table_H05010.GetRowFieldNoH05010(i + 1);

                                    for (int j = 0; j < fromFielNoList.Length; j++)
                                    {
                                        Utility.ChangeTreeData(this._dataManager, toFielNoList[j], fromFielNoList[j]);
                                    }
                                }

                                foreach (string fld in Table_H05010.GetRowFieldNoH05010(20))
                                {
                                    this._dataManager[fld].SS = mdi_.GetCell(fld).ValueType == Hand.Fendevio.Lambda.Controls.ValueType.Text ? "" : "0";
                                }
                                #endregion
                                break;
                            case DBEditType.Copy:
                                #region 行コピー

                                //対象行のデータを配列で保存
                                string[] from = Table_H05010.GetRowFieldNoH05010(row);
                                // Copy keeps the values (read through `S`) of the focused row in
                                // `COPY_ROW` on the sheet instance. A later paste on the same
                                // sheet can then write them back. No other data changes.
                                string[] to = new string[from.Length];

                                for (int i = 0; i < from.Length; i++)
                                {
                                    to[i] = this._dataManager[from[i]].S;
                                }

                                (mdi_ as Table_H05010).COPY_ROW = to;
                                #endregion
                                break;
                            case DBEditType.Paste:
                                #region 行貼り付け

                                // Paste reads the row stored by an earlier Copy. If nothing has
                                // been copied, the value is null and no data is written, but the
                                // recalculation below still runs.
                                to = (mdi_ as Table_H05010).COPY_ROW;

                                // Each stored value is written back through `SS` in field order.
                                // This assumes the source row and target row have the same field
                                // layout.
                                if (to != null)
                                {
                                    from = Table_H05010.GetRowFieldNoH05010(row);

                                    for (int i = 0; i < from.Length; i++)
                                    {
                                        this._dataManager[from[i]].SS = to[i];
                                    }
                                }
                                #endregion
                                break;
                            case DBEditType.MoveUp:
                            case DBEditType.MoveDown:
                                #region 行移動

                                // A move stays inside rows 0 to 20. Moving the first row up or the
                                // last row down returns at once, with no recalculation, redraw or
                                // cursor move.
                                if (row <= 0 && type_ == DBEditType.MoveUp)
                                    return;
                                if (row >= 20 && type_ == DBEditType.MoveDown)
                                    return;

                                from = Table_H05010.GetRowFieldNoH05010(row);
                                // A move pairs the focused row with the row directly above or
                                // below. The same ChangeTreeData call is applied to every field
                                // pair of those two rows.
                                to = Table_H05010.GetRowFieldNoH05010(type_ == DBEditType.MoveUp ? row - 1 : row + 1);

                                for (int i = 0; i < to.Length; i++)
                                {
                                    Utility.ChangeTreeData(this._dataManager, from[i], to[i]);
                                }
                                #endregion
                                break;
                        }
                        // Recalculation, redraw and state change run after each handled edit type,
                        // Copy included. The order matters: values are recalculated before the
                        // child windows are redrawn.
                        _dataManager.ForcedInvokeCalculate("H05010");
                        base.RedrawMDIChildren();
                        mdi_.StateChange();

                        switch (type_)
                        {
                            case DBEditType.MoveUp:
                            case DBEditType.MoveDown:
                                // Only moves reposition the cursor. The target field number is
                                // worked out from the field number taken before the edit, so the
                                // focus follows the moved row.
                                mdi_.MoveFieldNo(Table_H05010.GetMoveFieldNoH05010(fldno, type_ == DBEditType.MoveUp));
                                break;
                        }
                    }
                    else
                        base.RowEdit(mdi_, type_);
                }
                catch
                { }
                /*/ 本店（基本情報）、事業年度 */
            }
            /* 確定申告書・修正申告書提出 */
            else if (mdi_.Name == "H07010_HOJIN")
            {
                // On this sheet only row moves are handled. Any other edit type does nothing at
                // all, and nothing is passed on to the base class.
                try
                {
                    switch (type_)
                    {
                        case DBEditType.MoveUp:
                        case DBEditType.MoveDown:
                            #region 行移動

                            string fldno = mdi_.GetActiveFldNo();
                            int row = Table_H07010.GetRowIndexH07010(fldno);

                            if (row <= 0 && type_ == DBEditType.MoveUp)
                                return;
                            // The block here has rows 0 to 9. A move that would leave that range
                            // ends without any change.
                            if (row >= 9 && type_ == DBEditType.MoveDown)
                                return;

                            string[] from = Table_H07010.GetRowFieldNoH07010(row);
                            string[] to = Table_H07010.GetRowFieldNoH07010(type_ == DBEditType.MoveUp ? row - 1 : row + 1);

                            for (int i = 0; i < to.Length; i++)
                            {
                                Utility.ChangeTreeData(this._dataManager, from[i], to[i]);
                            }

                            _dataManager.ForcedInvokeCalculate("H07010");
                            base.RedrawMDIChildren();
                            mdi_.StateChange();
                            // After the recalculation and redraw, the cursor goes to the matching
                            // field in the adjacent row, so it follows the moved data.
                            mdi_.MoveFieldNo(Table_H07010.GetMoveFieldNoH07010(fldno, type_ == DBEditType.MoveUp));
                            #endregion
                            break;
                    }
                }
                catch
                { }
                /*/ 確定申告書・修正申告書提出 */
            }
            /* 被支配会社等がある場合の課税標準額等の計算明細表（事業年度） */
            else if (mdi_.Name == "H06560_HIREN")
            {
                (mdi_ as Table_H06560).ExchangeRow(type_, base.RowEdit);
            }
            /* 所得金額に関する明細書（事業年度） */
            else if (mdi_.Name == "H12010_HIREN")
            {
                (mdi_ as Table_H12010).ExchangeRow(type_);
            }
            /* 仕入控除税額の計算等に関する事項（事業年度） */
            else if (mdi_.Name == "C06230_TIHOU" || mdi_.Name == "C20230_TIHOU")
            {
                //20131106_xml入れ替え ↓
                try
                {
                    // Two sheet names share this branch. Both use the C06230 row tables, and both
                    // recalculate under the key "C06230". Only row moves are handled.
                    switch (type_)
                    {

                        case DBEditType.MoveUp:
                        case DBEditType.MoveDown:
                            #region 行移動

                            string fldno = mdi_.GetActiveFldNo();
                            // The row index comes from the focused field. Rows 0 to 9 can be
                            // moved.
                            int row = Table_C06230.GetRowIndexC06230(fldno);

                            if (row <= 0 && type_ == DBEditType.MoveUp)
                                return;
                            if (row >= 9 && type_ == DBEditType.MoveDown)
                                return;

                            string[] from = Table_C06230.GetRowFieldNoC06230(row);
                            string[] to = Table_C06230.GetRowFieldNoC06230(type_ == DBEditType.MoveUp ? row - 1 : row + 1);

                            for (int i = 0; i < to.Length; i++)
                            {
                                Utility.ChangeTreeData(this._dataManager, from[i], to[i]);
                            }

                            // Recalculation is keyed by the sheet code without its suffix, so it
                            // must match the code the calculation engine registered for this
                            // sheet.
                            _dataManager.ForcedInvokeCalculate("C06230");
                            base.RedrawMDIChildren();
                            mdi_.StateChange();
                            mdi_.MoveFieldNo(Table_C06230.GetMoveFieldNoC06230(fldno, type_ == DBEditType.MoveUp));
                            #endregion
                            break;
                    }
                }
                catch
                { }
                //20131106_xml入れ替え ↑
                /*/ 仕入控除税額の計算等に関する事項（事業年度） */
            }
            /* 適用額明細書（事業年度） */
            else if (mdi_.Name == "C06900_TIHOU")
            {
                try
                {
                    // Works like the previous branches, with C06900 row tables and rows 0 to 9.
                    // Edit types other than moves do nothing.
                    switch (type_)
                    {

                        case DBEditType.MoveUp:
                        case DBEditType.MoveDown:
                            #region 行移動
                            string fldno = mdi_.GetActiveFldNo();
                            int row = Table_C06900.GetRowIndexC06900(fldno);

                            if (row <= 0 && type_ == DBEditType.MoveUp)
                                return;
                            if (row >= 9 && type_ == DBEditType.MoveDown)
                                return;

                            string[] from = Table_C06900.GetRowFieldNoC06900(row);
                            string[] to = Table_C06900.GetRowFieldNoC06900(type_ == DBEditType.MoveUp ? row - 1 : row + 1);

                            for (int i = 0; i < to.Length; i++)
                            {
                                Utility.ChangeTreeData(this._dataManager, from[i], to[i]);
                            }

                            _dataManager.ForcedInvokeCalculate("C06900");
                            base.RedrawMDIChildren();
                            mdi_.StateChange();
                            mdi_.MoveFieldNo(Table_C06900.GetMoveFieldNoC06900(fldno, type_ == DBEditType.MoveUp));
                            #endregion
                            break;
                    }
                }
                catch
                { }
            }
            /*/ 適用額明細書（事業年度） */
            /* 適用額明細書（特定寄附金額） */
            else if (mdi_.Name == "C06901_TIHOU")
            {
                //20131106_xml入れ替え ↓
                try
                {
                    switch (type_)
                    {

                        case DBEditType.MoveUp:
                        case DBEditType.MoveDown:
                            #region 行移動
                            string fldno = mdi_.GetActiveFldNo();
                            // This sheet finds rows and cursor targets through GetRowIndexOfField,
                            // GetRowFieldNos and GetAdjacentFieldNo, but otherwise follows the
                            // same steps with rows 0 to 9.
                            int row = Table_C06901.GetRowIndexOfField(fldno);

                            if (row <= 0 && type_ == DBEditType.MoveUp)
                                return;
                            if (row >= 9 && type_ == DBEditType.MoveDown)
                                return;

                            string[] from = Table_C06901.GetRowFieldNos(row);
                            string[] to = Table_C06901.GetRowFieldNos(type_ == DBEditType.MoveUp ? row - 1 : row + 1);

                            for (int i = 0; i < to.Length; i++)
                            {
                                Utility.ChangeTreeData(this._dataManager, from[i], to[i]);
                            }

                            _dataManager.ForcedInvokeCalculate("C06901");
                            base.RedrawMDIChildren();
                            mdi_.StateChange();
                            // The cursor moves to the field next to the original field number, in
                            // the direction of the move.
                            mdi_.MoveFieldNo(Table_C06901.GetAdjacentFieldNo(fldno, type_ == DBEditType.MoveUp));
                            #endregion
                            break;
                    }
                }
                catch
                { }
                //20131106_xml入れ替え ↑
            }
            /*/ 適用額明細書（特定寄附金額） */
            /* 事業概況書（事業年度）第一表 */
            else if (mdi_.Name == "CJIGYO_TIHOU")
            {
                try
                {
                    // The base class does the edit itself. The extra step below must run
                    // afterwards, because it reads data the edit has already changed.
                    base.RowEdit(mdi_, type_);

                    switch (type_)
                    {
                        // After a row is deleted, the `X_TihozeiCheck` flag is worked out again
                        // from the remaining data, so it no longer reflects the removed row.
                        case DBEditType.Delete:
                            //X_TihozeiCheck を再判定する
                            this._dataManager["X_TihozeiCheck"].SS
                                = HojinUtility.IsTihozeiCheck(this._dataManager);
                            break;
                    }
                }
                catch
                { }
            }
            /*/ 事業概況書（事業年度）第一表 */
            /* 別表十七（二）各事業年度の地方法人税額の控除額の計算に関する明細書 */
            else if (mdi_.Name == "H06023_HOJIN")
            {
                try
                {
                    base.RowEdit(mdi_, type_);

                    switch (type_)
                    {
                        case DBEditType.Delete:
                            //C1 に値のある行が無くなった場合は、関連する別表十七（二の二、二の三）を閉じる
                            if ((this._dataManager.T.Tables["H060231"].Select("C1 <> ''").Length <= 0))
                            {
                                // If a delete leaves no row of table H060231 with a non-empty C1,
                                // the two related child forms are closed through ChildFormClose.
                                // The test uses a DataTable Select filter, which returns an empty
                                // array when nothing matches.
                                base.ChildFormClose("H06024_HOJIN");//別表十七(二の二)
                                base.ChildFormClose("H06025_HOJIN");//別表十七(二の三)
                            }
                            break;
                    }
                }
                catch
                { }
            }
            /*/ 別表十七（二）各事業年度の地方法人税額の控除額の計算に関する明細書 */
            else
            {
                // This branch covers every other sheet. A move goes to the sheet's own unit logic
                // only when the sheet implements IMoveUnitUpDownOnly and MoveUnit returns true.
                // Every other case, including all non-move edits, goes to the base RowEdit.
                switch (type_)
                {
                    case DBEditType.MoveUp:
                    case DBEditType.MoveDown:
                        if (mdi_ is IMoveUnitUpDownOnly)  // 移動するのはユニット行
                        {
                            IMoveUnitUpDownOnly iMUUDO = ((IMoveUnitUpDownOnly)mdi_);
                            if (iMUUDO.MoveUnit(this._dataManager, type_))
                            {
                                // When the unit move succeeds, the sheet's own recalculation is
                                // called instead of a keyed ForcedInvokeCalculate. Redraw and
                                // state change follow, and then the cursor moves by unit.
                                iMUUDO.InvokeCalculate(this._dataManager);

                                base.RedrawMDIChildren();
                                mdi_.StateChange();
                                iMUUDO.MoveFieldNoForUnit(type_);
                            }
                            else
                                base.RowEdit(mdi_, type_);
                        }
                        else
                            base.RowEdit(mdi_, type_);
                        break;

                    default:
                        base.RowEdit(mdi_, type_);
                        break;
                }


                // 行の挿入・削除をしたらリンクしているシートも追従する列の挿入・削除をする
                if (mdi_ is IMdiFormLinkage && !(mdi_ is FormMDIWithDgv))
                {
                    // The active row index is read after the edit has run, and it is passed to
                    // every linked sheet. This step runs for every edit type on a linkage-capable
                    // sheet that is not grid-based.
                    var activeRowIndex = mdi_.GetActiveRowIndex();
                    // Collects the open child forms that declare the edited sheet's type among
                    // their LinkageFormTypes. Each of them applies the matching column insert or
                    // delete through EditRowLinkage. Grid-based targets get the index plus one, so
                    // row 2 becomes 3 for a FormMDIWithDgv target.
                    List<Form> linkageForms = new List<Form>(MdiChildren).FindAll(
                        form => form is IMdiFormLinkage && ((IMdiFormLinkage)form).LinkageFormTypes.Contains(mdi_.GetType()));
                    foreach (var form in linkageForms)
                    {
                        ((IMdiFormLinkage)form).EditRowLinkage (activeRowIndex + (form is FormMDIWithDgv ? 1 : 0));
                    }
                }
                
                // For this list sheet, the sheet's own CloseFormIfNoName runs after every edit, so
                // a page whose last added row is empty can be closed.
                if (mdi_ is Table_H17310)
                {
                    //リストに追加された最後の行が空の場合は、そのページを閉じる
                    ((Table_H17310)mdi_).CloseFormIfNoName();
                }
            }
        }


        //2013.08 キー移動HOJIN用追加　↑
        #endregion


        #region メニューから呼ばれるメソッド群
        /// <summary>
        /// 元期データ読込を行います。
        /// </summary>
        private void GenkaDataImport()
        {

            // The import goes ahead only if at least one of the six H160xx forms is selected under
            // "HOJIN". If none is selected, message HOJIN048 is shown and nothing else happens.
            if (!MenuUtility.IsFormSelected(this._dataManager, "H16010", "HOJIN")
                && !MenuUtility.IsFormSelected(this._dataManager, "H16020", "HOJIN")
                && !MenuUtility.IsFormSelected(this._dataManager, "H16040", "HOJIN")
                && !MenuUtility.IsFormSelected(this._dataManager, "H16060", "HOJIN")
                && !MenuUtility.IsFormSelected(this._dataManager, "H16070", "HOJIN")
                && !MenuUtility.IsFormSelected(this._dataManager, "H16080", "HOJIN"))
            {
                this.messageManagerKobetu.MessageShow("HOJIN048");
                return;
            }


            //以下のフォームが開いていたら強制的に閉じる。
            if (!this.CloseMdiChild())
                return;

            try
            {
                // Data events are switched off while the import dialog writes values. This stops
                // calculation from running field by field. A single full AllExecute recalculation
                // follows once the dialog has closed.
                this._dataManager.InvokeEvent = false;

                using (FormGenkaImport f = new FormGenkaImport(this._dataManager, this.messageManagerLambda, this.messageManagerKobetu))
                {
                    f.ShowDialog();
                }

                // The full recalculation runs after the dialog has been disposed, whether the user
                // imported anything or cancelled.
                CalculateMain.AllExecute(this._dataManager, new EventArgs());
            }
            catch (Exception)
            {
                // Outside debug mode, any exception from the import or the recalculation is
                // dropped. Execution then continues to the line that turns data events back on.
                if (ConfigManager.GetInstance().Setting.IsDebugMode)
                    throw;
            }
            this._dataManager.InvokeEvent = true;
        }

        #endregion


        #region スキーマチェック連携

        /// <summary>
        /// メインウィンドウが閉じる前に行われる処理をオーバーライドしたメソッドです。
        /// スキーマチェックのグリッド設定の保存を行います。
        /// </summary>
        protected override void ToolbarSettingSave()
        {
            // The base settings are saved first, then the schema error grid's own layout.
            base.ToolbarSettingSave();

            //スキーマチェック最新化
            ucSchemaError.GridSettingSave();
        }

        /// <summary>
        /// 起動時のツールチップ表示状態を変更にするメソッドをオーバーライドしたメソッド
        /// </summary>
        protected override void SetTooltipEnabled()
        {
            base.SetTooltipEnabled();
            // The schema error panel's tooltips follow the same configuration flag as the rest of
            // the window.
            this.ucSchemaError.SetTooltipEnable(configManager.Setting.IsTooltipShow);
        }

        /// <summary>
        /// スキーマチェックを実行する際に必要なデータのロードを行うメソッドをオーバーライドしたメソッド
        /// </summary>
        /// <returns>正常にスキーマチェックファイルを読み込めたかどうか</returns>
        protected override bool SchemaMapFileLoad()
        {
            try
            {
                // Gets the schema-check definition for the current data. A null result means no
                // checking is set up: no handlers are attached and the method returns false.
                this._schemaClass = SchemaUtility.GetSchemaCheckClass(this._dataManager);

                // The bulk checker holds the schema class, the data manager and the form tree. It
                // calls back into this form through the events attached below to open forms, check
                // rows and read data.
                if (this._schemaClass != null)
                {
                    this._schemaIkkatsu = new SchemaIkkatsuCheck(this._schemaClass, this._dataManager, this.TreeTyohyo);
                    this._schemaIkkatsu.TyohyoKobetuCheck += TyohyoKobetuCheck; //帳票を開いてチェックを行う際の処理
                    this._schemaIkkatsu.GetForm += GetForm;                     //フィールド番号から該当フォームを開く処理
                    this._schemaIkkatsu.RowKobetuCheck += RowKobetuCheck;       //指定のフィールドの行をチェックする処理
                    this._schemaIkkatsu.ChangeDetailItem += ChangeDetailItem;   //対象の帳票のIKKATSUNO属性を取得する処理
                    this._schemaIkkatsu.GetSeqRows += GetSeqRows;               //シーケンス属性を持つフィールドの一覧を取得する処理
                    this._schemaIkkatsu.GetDatas += GetDatas;                   //フィールド番号から該当のデータを取得する処理
                    this._schemaIkkatsu.AfterExecute += AfterExecuteProcess;    //スキーマチェック終了以降の処理

                    this.ucSchemaError.MessageMan = this.messageManagerLambda;
                    this.ucSchemaError.IkkatsuCheck = this._schemaIkkatsu;
                    this.ucSchemaError.SetTabPageSetting(this._schemaClass.ErrorTabPages.ToArray());
                    this.ucSchemaError.TyohyoOpen += TyohyoOpen;                //当該帳票を開く処理
                    this.ucSchemaError.SetCellValue += SetCellValue;            //当該セルへの値の代入処理
                    this.ucSchemaError.SchemaErrorDockClose 
                        += this.SchemaErrorDockClose;                           //スキーマエラー画面が閉じた際に行う処理
                    this.ucSchemaError.onBeforeRecheck += BeforeReCheck;        //再チェック実行前に行う処理

                    // Saved grid settings are loaded last, after the tab pages have been built
                    // from the schema's ErrorTabPages.
                    this.ucSchemaError.GridSettingLoad();
                }

                // The return value tells the caller whether a schema class was found, which
                // decides whether schema checking is available.
                return this._schemaClass != null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 再チェック実行前に処理
        /// </summary>
        private void BeforeReCheck()
        {
            // Before a re-check, the active child's editor is asked to leave its cell, so the
            // check reads the value that is currently in the cell.
            if (this.ActiveMdiChild != null && this.ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;

                // Nothing is done when the active row is null or its editor does not implement
                // IInputCompo.
                if (mdi.Row == null || !(mdi.Row.Editor is IInputCompo))
                {
                    return;
                }

                ((IInputCompo)mdi.Row.Editor).LeaveCell();
            }
        }

        /// <summary>
        /// スキーマチェックエラーリスト初期化を行うメソッド
        /// </summary>
        protected override void ResetSchemaErrorGrid()
        {
            // Resets the error grid settings through the static SettingReset, then rebuilds the
            // tabs from `_schemaClass`. This requires SchemaMapFileLoad to have loaded a non-null
            // schema class first.
            UCSchemaError.SettingReset();
            ucSchemaError.SetTabPageSetting(this._schemaClass.ErrorTabPages.ToArray());
        }

        #endregion
    }
}
