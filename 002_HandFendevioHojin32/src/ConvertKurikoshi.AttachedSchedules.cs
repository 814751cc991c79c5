/*
 * Marks eight field entries of the DataManager with the KurikoshiTaisho attribute and clears
 * chosen columns in every row of 28 named tables in D.T, setting each to an empty string or to 0.
 * Columns that are not listed keep their values. FuhyoProc does all of this in one fixed pass: the
 * field attributes first, then the tables one after another, each row edited between BeginEdit and
 * EndEdit, and finally the removal of field HT0026_T_1_1_9. The method keeps no state of its own
 * and works only on the DataManager passed in. Any exception is rethrown as a LambdaException, and
 * nothing here undoes changes already made.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 来年度用 付加フィールド作成処理
    /// </summary>
    public partial class ConvertKurikoshi
    {
        //繰越対象の属性
        private const Hand.Fendevio.Lambda.FieldAttribute KurikoshiTaisho = (Hand.Fendevio.Lambda.FieldAttribute)4;

        //令和元年 付加フィールド作成
        public static void FuhyoProc(DataManager D)
        {
            // The whole pass sits in one try block. A failure at any step stops it there, for
            // example a column name that the row's table does not have, which makes the DataRow
            // indexer throw. Tables after that point are not reset and DeleteField is not reached.
            try
            {
                // 228-203
                // 20250528　簡素化改修
                // 繰越対象に「別表２、別表11（４）、別表14（５）、別表15（９）－付表１、
                // 別表16（９）－付表１、別表16（19）－付表１、別表16（29)－付表１、別表16（39）－付表１、別表16（49）－付表１、
                // 別表17（３）、別表18、別表20（１）、別表20（２）、別表20（４）、
                // 別表21（１)－１、別表21（１）、別表21（３)－１二、
                // 別表21（３）－１三、別表22、別表22（１）－付表１、別表25、
                // 別表31（１）、別表31（１）別表１付表１、別表31（２）、別表34（２）、
                // 別表35、別表36、別表37」を追加
                D["HT0002_T_1_1_7"].A = KurikoshiTaisho;
                D["HT0043_T_1_1_7"].A = KurikoshiTaisho;
                D["HT0045_T_1_1_7"].A = KurikoshiTaisho;
                D["HT0034_T_1_1_7"].A = KurikoshiTaisho;

                // 別表11
                D["HT0049_T_1_1_7"].A = KurikoshiTaisho;
                // Each key in this block and the one above follows the form prefix plus _T_1_1_7.
                // Each prefix with a trailing 1 also names a table whose rows are reset below, for
                // example HT0049 and HT00491, or HT0002 and HT00021. Setting the attribute here
                // does not touch those tables; the loops below are separate code.
                D["HT0051_T_1_1_7"].A = KurikoshiTaisho;
                D["HT0052_T_1_1_7"].A = KurikoshiTaisho;
                D["HT0059_T_1_1_7"].A = KurikoshiTaisho;

                // R is declared once and reused by every loop. It only points at the row currently
                // being edited, so nothing written through it carries over from one table to the
                // next.
                DataRow R;
                //繰越対象確認用  別表１
                foreach (System.Data.DataRow row in D.T.Tables["HT00551"].Rows)
                {
                    // DataRow is a reference type, so R and row are the same object and every
                    // assignment below changes the row in the table itself.
                    R = row;
                    // BeginEdit stages the assignments as a proposed version of the row. Row
                    // validation and row change handling are deferred until EndEdit, so they run
                    // once per row rather than once per column.
                    R.BeginEdit();

                    // Each column is cleared either to an empty string or to 0. If a value cannot
                    // be converted to the column's data type, the DataRow setter throws. In this
                    // table 18 columns get an empty string and 13 get 0, and C7, C11, C17, C20 and
                    // C26 are skipped, so they keep their old values.
                    R["C1"] = "";
                    R["C38"] = "";
                    R["C2"] = "";
                    R["C3"] = "";
                    R["C4"] = "";
                    R["C5"] = "";
                    R["C6"] = "";
                    R["C34"] = "";
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C35"] = "";
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = "";
                    R["C16"] = 0;
                    R["C41"] = "";
                    R["C18"] = "";
                    R["C19"] = "";
                    R["C33"] = "";
                    R["C36"] = "";
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C24"] = "";
                    R["C25"] = "";
                    R["C37"] = "";
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C29"] = 0;

                    // EndEdit commits the row's assignments together. If it fails, the remaining
                    // rows and tables are skipped and control goes to the catch.
                    R.EndEdit();
                }
                //繰越対象確認用  別表２
                foreach (System.Data.DataRow row in D.T.Tables["HT00021"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // This loop uses string.Empty where the HT00551 loop uses a literal "". Both
                    // are the same value, so the mix makes no difference. Here C6 gets 0, while C6
                    // in HT00551 gets an empty string: the same column name can hold different
                    // kinds of values in different tables. C17, C18, C22, C23 and C25 are left
                    // unchanged.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = 0;
                    R["C30"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C31"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C19"] = string.Empty;
                    R["C20"] = 0;
                    R["C21"] = string.Empty;
                    R["C24"] = string.Empty;
                    R["C26"] = string.Empty;
                    R["C27"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用 別表9(2)
                foreach (System.Data.DataRow row in D.T.Tables["HT00461"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C3 is skipped in this table, although C1, C2 and C4 are cleared. C18, C20
                    // and the whole range C28 through C35 also keep their values.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C7"] = string.Empty;
                    R["C8"] = 0;
                    R["C39"] = string.Empty;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C40"] = string.Empty;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C17"] = 0;
                    R["C19"] = string.Empty;
                    R["C21"] = string.Empty;
                    R["C22"] = 0;
                    R["C41"] = string.Empty;
                    R["C23"] = 0;
                    R["C24"] = 0;
                    R["C25"] = 0;
                    R["C26"] = string.Empty;
                    R["C27"] = string.Empty;
                    R["C42"] = string.Empty;
                    R["C36"] = 0;
                    R["C37"] = 0;
                    R["C38"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表14（5）
                foreach (System.Data.DataRow row in D.T.Tables["HT00381"].Rows)
                {
                    R = row;
                    R.BeginEdit();


                    // C6, C10, C17, C19, C25 through C27 and C29 through C31 are not in this list
                    // and stay as they are. C35 to C38 are cleared along with the low-numbered
                    // columns.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C35"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C36"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C18"] = string.Empty;
                    R["C37"] = string.Empty;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = string.Empty;
                    R["C24"] = string.Empty;
                    R["C28"] = string.Empty;
                    R["C38"] = string.Empty;
                    R["C32"] = 0;
                    R["C33"] = 0;
                    R["C34"] = 0;


                    R.EndEdit();
                }
                //繰越対象確認用  別表15（10）-付表
                foreach (System.Data.DataRow row in D.T.Tables["HT00531"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // This row gets 30 assignments, 15 empty strings and 15 zeros. C6, C10, C18,
                    // C20 and C24 are left alone.
                    R["C1"] = string.Empty;
                    R["C39"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C35"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C36"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = 0;
                    R["C17"] = string.Empty;
                    R["C19"] = string.Empty;
                    R["C37"] = string.Empty;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C38"] = string.Empty;
                    R["C25"] = 0;
                    R["C26"] = 0;
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C29"] = string.Empty;
                    R["C30"] = string.Empty;


                    R.EndEdit();
                }
                //繰越対象確認用  別表16（19）–付表
                foreach (System.Data.DataRow row in D.T.Tables["HT00491"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C5 is cleared to 0 here, while most tables clear C5 to an empty string. Of
                    // C1 through C29, only C16 keeps its value. C30 through C33 are not touched
                    // either.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = 0;
                    R["C34"] = string.Empty;
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C35"] = string.Empty;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = string.Empty;
                    R["C14"] = 0;
                    R["C15"] = string.Empty;
                    R["C17"] = string.Empty;
                    R["C18"] = 0;
                    R["C36"] = string.Empty;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C37"] = string.Empty;
                    R["C23"] = 0;
                    R["C24"] = 0;
                    R["C25"] = 0;
                    R["C26"] = string.Empty;
                    R["C27"] = string.Empty;
                    R["C28"] = 0;
                    R["C29"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表13（1）
                foreach (System.Data.DataRow row in D.T.Tables["HT00431"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C5, C9, C15, C18, C23 and C24 are outside the cleared set of this table.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C25"] = string.Empty;
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C26"] = string.Empty;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = string.Empty;
                    R["C14"] = 0;
                    R["C16"] = string.Empty;
                    R["C17"] = string.Empty;
                    R["C27"] = string.Empty;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表16（9）
                foreach (System.Data.DataRow row in D.T.Tables["HT00511"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C38 is written with "" in a loop that otherwise uses string.Empty; the value
                    // is identical. C7, C11, C18, C20 and C25 keep their values.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C34"] = string.Empty;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C35"] = string.Empty;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = string.Empty;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C19"] = string.Empty;
                    R["C36"] = string.Empty;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C24"] = string.Empty;
                    R["C37"] = string.Empty;
                    R["C26"] = 0;
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C29"] = string.Empty;
                    R["C38"] = "";
                    R["C30"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表9
                foreach (System.Data.DataRow row in D.T.Tables["HT00091"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // Column numbers here run only up to C29. C4, C8, C14, C15, C17 and C21 are
                    // not reset.
                    R["C1"] = "";
                    R["C2"] = "";
                    R["C3"] = "";
                    R["C26"] = "";
                    R["C5"] = 0;
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C27"] = "";
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = "";
                    R["C13"] = 0;
                    R["C16"] = "";
                    R["C28"] = "";
                    R["C18"] = 0;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C29"] = "";
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C24"] = 0;
                    R["C25"] = "";

                    R.EndEdit();
                }
                //繰越対象確認用  別表18
                foreach (System.Data.DataRow row in D.T.Tables["HT00561"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C5, C9, C15 and C17 keep their values, and everything from C25 to C27 is
                    // untouched.
                    R["C1"] = "";
                    R["C2"] = "";
                    R["C3"] = "";
                    R["C4"] = "";
                    R["C28"] = "";
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C29"] = "";
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = "";
                    R["C14"] = 0;
                    R["C16"] = "";
                    R["C30"] = "";
                    R["C18"] = 0;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = "";
                    R["C23"] = "";
                    R["C24"] = "";

                    R.EndEdit();
                }
                //繰越対象確認用 別表14
                foreach (System.Data.DataRow row in D.T.Tables["HT00061"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C7, C19, C20 and C22 keep their values, and so do C27 through C40 and C42.
                    // C41, C43 and C44 are cleared.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C8"] = string.Empty;
                    R["C9"] = 0;
                    R["C43"] = string.Empty;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C44"] = string.Empty;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = 0;
                    R["C16"] = 0;
                    R["C17"] = string.Empty;
                    R["C18"] = 0;
                    R["C21"] = 0;
                    R["C23"] = string.Empty;
                    R["C24"] = string.Empty;
                    R["C25"] = string.Empty;
                    R["C26"] = string.Empty;
                    R["C41"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用 別表16（39）–付表
                foreach (System.Data.DataRow row in D.T.Tables["HT00481"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // This is the longest reset, with 42 assignments covering C1 to C37, all but
                    // C17. Each of C45 to C50 is written just before a run of zero-cleared
                    // columns. C38 through C44 are not touched.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = 0;
                    R["C45"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C46"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C18"] = string.Empty;
                    R["C19"] = 0;
                    R["C47"] = string.Empty;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = string.Empty;
                    R["C24"] = 0;
                    R["C48"] = string.Empty;
                    R["C25"] = 0;
                    R["C26"] = 0;
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C49"] = string.Empty;
                    R["C29"] = 0;
                    R["C30"] = 0;
                    R["C31"] = 0;
                    R["C32"] = string.Empty;
                    R["C33"] = 0;
                    R["C50"] = string.Empty;
                    R["C34"] = 0;
                    R["C35"] = 0;
                    R["C36"] = 0;
                    R["C37"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表15（9）
                foreach (System.Data.DataRow row in D.T.Tables["HT00521"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C5, C9, C20, C23 and C27 keep their values. C32 to C34 are cleared as
                    // strings.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C32"] = string.Empty;
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C33"] = string.Empty;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C17"] = 0;
                    R["C18"] = 0;
                    R["C19"] = string.Empty;
                    R["C21"] = string.Empty;
                    R["C22"] = string.Empty;
                    R["C34"] = string.Empty;
                    R["C24"] = 0;
                    R["C25"] = 0;
                    R["C26"] = 0;
                    R["C28"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用 別表9(1)
                foreach (System.Data.DataRow row in D.T.Tables["HT00071"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // The loop starts with C32 before C1. The values do not depend on one another,
                    // so the order of these assignments inside the edit does not change the
                    // result. Of C1 to C29, only C17 is left, along with C30, C31, C33 and C35.
                    R["C32"] = string.Empty;
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = 0;
                    R["C36"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C37"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = string.Empty;
                    R["C18"] = string.Empty;
                    R["C19"] = 0;
                    R["C20"] = string.Empty;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C24"] = 0;
                    R["C38"] = string.Empty;
                    R["C25"] = 0;
                    R["C26"] = 0;
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C34"] = string.Empty;
                    R["C29"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表16（29）-付表
                foreach (System.Data.DataRow row in D.T.Tables["HT00591"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // This table has no cleared columns above C26. C4, C9, C16, C17, C19 and C24
                    // keep their values.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = 0;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C10"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C18"] = string.Empty;
                    R["C20"] = string.Empty;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C25"] = string.Empty;
                    R["C26"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表15
                foreach (System.Data.DataRow row in D.T.Tables["HT00151"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C2, C5, C15, C16 and C17 are left as they were. C28 to C30 are cleared with
                    // the rest.
                    R["C1"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C6"] = 0;
                    R["C28"] = string.Empty;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C29"] = string.Empty;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C18"] = string.Empty;
                    R["C19"] = 0;
                    R["C30"] = string.Empty;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C23"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表16,16（19）
                foreach (System.Data.DataRow row in D.T.Tables["HT00571"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C6, C10, C16, C18 and C23 are not reset in this table.
                    R["C1"] = "";
                    R["C2"] = "";
                    R["C3"] = "";
                    R["C4"] = "";
                    R["C5"] = "";
                    R["C24"] = "";
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C25"] = "";
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = "";
                    R["C15"] = 0;
                    R["C17"] = "";
                    R["C26"] = "";
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = "";

                    R.EndEdit();
                }
                //繰越対象確認用  別表2（１）
                foreach (System.Data.DataRow row in D.T.Tables["HT00181"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C43 is cleared to 0 while C44 and C45 are cleared to empty strings. Among C1
                    // to C33, only C3 and C23 keep their values.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C7"] = string.Empty;
                    R["C8"] = string.Empty;
                    R["C9"] = string.Empty;
                    R["C10"] = string.Empty;
                    R["C11"] = 0;
                    R["C44"] = string.Empty;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = 0;
                    R["C45"] = string.Empty;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C18"] = 0;
                    R["C19"] = string.Empty;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C24"] = string.Empty;
                    R["C25"] = 0;
                    R["C26"] = string.Empty;
                    R["C27"] = 0;
                    R["C28"] = 0;
                    R["C29"] = 0;
                    R["C30"] = string.Empty;
                    R["C43"] = 0;
                    R["C31"] = 0;
                    R["C32"] = string.Empty;
                    R["C33"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表14（２）
                foreach (System.Data.DataRow row in D.T.Tables["HT00451"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // Only C20 is reset in this table, so every other column of these rows keeps
                    // its value. A matching field key, HT0045_T_1_1_7, got the attribute above.
                    R["C20"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表17
                foreach (System.Data.DataRow row in D.T.Tables["HT00191"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // The cleared set jumps from C19 to C30 and from C32 to C37, leaving C20–C29
                    // and C33–C36 as they were. C17, C18, C40 to C42, C44, C45 and C50 are also
                    // untouched. C43 uses "" and the rest use string.Empty, which is the same
                    // value.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C7"] = 0;
                    R["C37"] = string.Empty;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C38"] = string.Empty;
                    R["C12"] = 0;
                    R["C13"] = 0;
                    R["C14"] = 0;
                    R["C15"] = string.Empty;
                    R["C16"] = 0;
                    R["C19"] = string.Empty;
                    R["C30"] = string.Empty;
                    R["C31"] = string.Empty;
                    R["C32"] = string.Empty;
                    R["C39"] = string.Empty;
                    R["C43"] = "";
                    R["C46"] = string.Empty;
                    R["C47"] = 0;
                    R["C48"] = 0;
                    R["C49"] = 0;
                    R["C51"] = string.Empty;
                    R["C52"] = 0;
                    R["C53"] = 0;
                    R["C54"] = 0;
                    R["C55"] = string.Empty;

                    R.EndEdit();
                }
                //繰越対象確認用  別表17(3)
                foreach (System.Data.DataRow row in D.T.Tables["HT00241"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // Like the other single-column loops that follow, only this one column is set
                    // to 0. A table with no rows produces no change.
                    R["C19"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表34(2)
                foreach (System.Data.DataRow row in D.T.Tables["HT00401"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    R["C13"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表35
                foreach (System.Data.DataRow row in D.T.Tables["HT00411"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    R["C15"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表15(8)
                foreach (System.Data.DataRow row in D.T.Tables["HT00541"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // One column per row is reset here. C14 becomes 0, and the other columns of
                    // each row are left as they are.
                    R["C14"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表16(10)
                foreach (System.Data.DataRow row in D.T.Tables["HT00581"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    R["C11"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表21（３）-１三
                foreach (System.Data.DataRow row in D.T.Tables["HT00321"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // This loop and the next each reset one column in a different table. C17 is
                    // reset here and C23 in HT00331.
                    R["C17"] = 0;

                    R.EndEdit();
                }
                //繰越対象確認用  別表21（３）-１四
                foreach (System.Data.DataRow row in D.T.Tables["HT00331"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    R["C23"] = 0;

                    R.EndEdit();
                }

                //繰越対象確認用、繰越付表別表追加分
                foreach (System.Data.DataRow row in D.T.Tables["HT00341"].Rows)
                {
                    R = row;
                    R.BeginEdit();

                    // C1 through C12 are all cleared as strings. C24, C26, C34 and C35 are not
                    // cleared.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C6"] = string.Empty;
                    R["C7"] = string.Empty;
                    R["C8"] = string.Empty;
                    R["C9"] = string.Empty;
                    R["C10"] = string.Empty;
                    R["C11"] = string.Empty;
                    R["C12"] = string.Empty;
                    R["C13"] = 0;
                    R["C36"] = string.Empty;
                    R["C14"] = 0;
                    R["C15"] = 0;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C37"] = string.Empty;
                    R["C18"] = 0;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = string.Empty;
                    R["C22"] = 0;
                    R["C23"] = 0;
                    R["C25"] = 0;
                    R["C27"] = string.Empty;
                    R["C28"] = 0;
                    R["C29"] = string.Empty;
                    R["C30"] = string.Empty;
                    R["C31"] = string.Empty;
                    R["C32"] = string.Empty;
                    R["C33"] = string.Empty;
                    // This is the only loop that stores the constant into a row rather than
                    // clearing a value. C24 itself keeps its old value while A_C24 takes the
                    // FieldAttribute value. If the A_C24 column's type cannot hold it, the
                    // assignment throws and the pass ends in the catch. The field key
                    // HT0034_T_1_1_7 got the same constant above.
                    R["A_C24"] = KurikoshiTaisho;


                    R.EndEdit();
                }
                // This removal runs only after every table has been reset, so any exception
                // earlier leaves the field in place. Its key ends in _T_1_1_9, unlike the _T_1_1_7
                // keys that get the attribute at the top.
                D.DeleteField("HT0026_T_1_1_9");
            }
            catch (Exception E)
            {
                // Every failure, whether from a DataManager call or from a DataRow, is rethrown as
                // one exception type with a fixed message, and the caught exception is passed
                // along with it. Rows and fields changed before the failure stay changed.
                throw new LambdaException("データ変換エラー <ConvertKurikoshi>", E);
            }
        }

    }//クラスの終わり
}
