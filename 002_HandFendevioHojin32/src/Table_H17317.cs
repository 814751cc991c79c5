/*
 * A form that shows the rows of table "H173171" in the designer's row list and keeps its row
 * position in step with Table_H17318. SetParameter supplies the table name, the row list, a help
 * page number and a single grid column. The linkage methods let the linked form read the current
 * row index, close the active editor's cell, rebuild the grid rows at a given index and refresh
 * the editor, select a row by index and column, and copy a calculated row into the current grid
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H17317 : FormMDIWithDgv, IMdiFormLinkage
    {
        public Table_H17317()
        {
            InitializeComponent();   
        }
        public Table_H17317(DataManager dm)
            :base(dm)
        {
            InitializeComponent();   
        }
        protected override void SetParameter()
        {
            _tableName = "H173171";           //所属表
            _rowList = rowList1;
            _helpPageNum = 569;
            this.AddGridColumn(new GridColumn("C9999", "区分", 160, true));
        }
        /// <summary>
        /// このフォームと連動する画面のリスト
        /// </summary>
        public List<Type> LinkageFormTypes
        {
            // A new list is built on every read, so a caller that changes it leaves later reads
            // unchanged.
            get { return new List<Type>(new Type[]{typeof(Table_H17318)}); }
        }
        /// <summary>
        /// 現在のグリッド行の行番号を返す
        /// </summary>
        /// <returns>行番号</returns>
        public int GetCurrentIndex()
        {
            return this.GetCurrentGridRowIndex();
        }
        /// <summary>
        /// 行に移動する前に実行される処理
        /// </summary>
        public void BeforeEditRowLinkage()
        {
            // Only an editor that implements IInputCompo gets LeaveCell; a null editor or any
            // other kind is left alone.
            if (this.Row.Editor != null &&
                this.Row.Editor is IInputCompo)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
        }

        /// <summary>
        /// 行に移動した時に実行される処理
        /// </summary>
        /// <param name="index">行番号</param>
        public void EditRowLinkage(int index)
        {
            // The rows for index are rebuilt first, so RefreshCell runs against the new rows and
            // not the old ones.
            this.CreateGridRows(index);
            if (this.Row.Editor != null &&
                this.Row.Editor is IInputCompo)
            {
                ((IInputCompo)this.Row.Editor).RefreshCell();
            }
        }

        /// <summary>
        /// 行を選択した時にのみ実行される処理
        /// </summary>
        public void SetSelectedIndexLinkage(string index, string columnName)
        {
            this.SetSelectedIndex(index, columnName);
        }

        /// <summary>
        /// 計算を実行した時に実行される処理
        /// </summary>
        /// <param name="row">計算後の行</param>
        public void CalculatedLinkage(DataRow row)
        {
            this.UpdateCurrentGridRow(row);
        }
    }
}
