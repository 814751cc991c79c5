/*
 * A form edits one data row whose columns are grouped into seven units of ten, and lets the user
 * swap the unit holding the active field with the one above or below it. GetCurrentUnitIndex maps
 * the active field number to a unit by its fourth underscore-separated part. MoveUnit then swaps
 * every value and its "A_" attribute between that unit and its neighbour. MoveFieldNoForUnit moves
 * focus to the same position in the neighbour, and ChangeRowEditStateEx uses the unit index to set
 * the top and bottom flags.
 */
namespace Hand.Fendevio.Hojin32
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Table_H17313 : FormMDIWithDgv, IMoveUnitUpDownOnly
    {
        /// <summary>
        /// Each row is one unit and column i is the same position in every unit, so a swap pairs
        /// cells position by position, e.g. C202 with C212 between units 0 and 1.
        /// </summary>
        private string[,] _targetUnits = new string[,] { 
            { "C202", "C203", "C204", "C205", "C207", "C208", "C209", "C210", "C401", "C501" }, { "C212", "C213", "C214", "C215", "C217", "C218", "C219", "C220", "C402", "C502" }, { "C222", "C223", "C224", "C225", "C227", "C228", "C229", "C230", "C403", "C503" }, { "C232", "C233", "C234", "C235", "C237", "C238", "C239", "C240", "C404", "C504" }, { "C242", "C243", "C244", "C245", "C247", "C248", "C249", "C250", "C405", "C505" }, 
            { "C252", "C253", "C254", "C255", "C257", "C258", "C259", "C260", "C406", "C506" }, { "C262", "C263", "C264", "C265", "C267", "C268", "C269", "C270", "C407", "C507" }
         };
        private IContainer components;
        private RowList rowList1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;

        public Table_H17313()
        {
            this.InitializeComponent();
        }

        public Table_H17313(DataManager dm) : base(dm)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The destination value and attribute are saved before being overwritten, so the two
        /// columns and their "A_" companions end up fully exchanged.
        /// </summary>
        private void ExchangeData(DataRow row, string srcColumnName, string desColumnName, DataColumnCollection columns)
        {
            string columnName = "A_" + srcColumnName;
            string str2 = "A_" + desColumnName;
            object obj2 = row[desColumnName];
            FieldAttribute attribute = (FieldAttribute) row[str2];
            row[desColumnName] = row[srcColumnName];
            row[str2] = row[columnName];
            row[srcColumnName] = obj2;
            row[columnName] = attribute;
        }

        private int GetCurrentUnitIndex()
        {
            // Only field numbers with exactly four '_' parts count; the last part is matched
            // against unit columns, e.g. a field ending in "_C213" gives unit 1, and no match
            // gives -1.
            string[] strArray = base.GetActiveFldNo().Split(new char[] { '_' });
            if (strArray.Length == 4)
            {
                string str = strArray[3];
                for (int i = 0; i < this._targetUnits.GetLength(0); i++)
                {
                    foreach (string str2 in this.GetColumnNames(i))
                    {
                        if (str2 == str)
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies one unit's row out of the 2D table in position order, so two calls give arrays
        /// aligned for a positional swap.
        /// </summary>
        private string[] GetColumnNames(int index)
        {
            string[] strArray = new string[this._targetUnits.GetLength(1)];
            for (int i = 0; i < strArray.Length; i++)
            {
                strArray[i] = this._targetUnits[index, i];
            }
            return strArray;
        }

        public void InvokeCalculate(DataManager dm)
        {
            // Forces the data manager to run its calculation for "H17313".
            dm.ForcedInvokeCalculate("H17313");
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Table_H17313));
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new Size(0x4d6, 0x359);
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 0x3c3;
            this.rowList1.GridType = MeisaiType.Type1;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 0x3c3;
            this.rowList1.Location = new Point(0, 0);
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells15"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells16"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells17"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells18"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells19"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells20"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells21"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells22"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells23"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells24"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells25"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells26"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells27"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells28"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells29"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells30"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells31"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells32"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells33"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells34"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells35"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells36"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells37"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells38"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells39"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells40"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells41"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells42"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells43"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells44"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells45"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells46"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells47"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells48"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells49"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells50"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells51"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells52"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells53"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells54"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells55"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells56"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells57"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells58"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells59"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells60"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells61"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells62"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells63"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells64"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells65"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells66"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells67"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells68"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells69"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells70"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells71"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells72"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells73"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells74"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells75"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells76"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells77"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells78"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells79"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells80"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells81"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells82"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells83"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells84"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells85"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells86"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells87"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells88"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells89"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells90"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells91"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells92"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells93"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells94"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells95"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells96"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells97"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells98"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells99"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells100"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells101"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells102"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells103"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells104"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells105"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells106"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells107"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells108"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells109"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells110"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells111"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells112"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells113"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells114"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells115"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells116"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells117"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells118"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells119"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells120"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells121"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells122"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells123"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells124"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells125"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells126"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells127"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells128"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells129"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells12"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells13"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells14"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells15"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells16"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells17"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells18"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells19"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells20"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells21"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells22"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells23"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells24"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells25"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells26"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells27"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells28"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells29"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells30"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells31"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells32"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells33"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells34"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells35"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells36"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells37"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells38"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells39"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells40"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells41"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells42"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells43"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells44"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells45"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells46"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells47"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells48"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells49"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells50"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells51"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells52"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells53"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells54"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells55"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells56"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells57"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells58"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells59"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells60"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells61"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells62"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells63"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells64"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells65"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells66"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells67"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells68"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells69"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells70"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells71"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells72"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells73"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells74"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells75"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells76"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells77"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells78"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells79"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells80"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells81"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells82"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells83"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells84"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells85"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells86"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells87"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells88"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells89"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells90"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells91"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells92"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells93"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells94"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells95"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells96"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells97"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells98"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells99"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells100"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells101"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells102"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells103"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells104"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells105"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells106"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells107"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells108"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells109"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells110"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells111"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells112"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells113"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells114"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells115"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells116"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells117"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells118"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells119"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells120"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells121"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells122"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells123"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells124"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells125"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells126"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells127"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells128"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells129"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells130"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells131"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells132"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells133"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells134"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells135"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells136"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells137"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells138"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells139"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells140"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells141"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells142"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells143"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells144"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells145"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells146"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells147"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells148"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells149"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells150"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells151"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells152"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells153"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells154"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells155"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells156"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells157"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells158"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells159"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells160"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells161"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells162"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells163"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells164"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells165"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells166"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells167"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells168"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells169"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells170"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells171"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells172"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(0x3c3, 0x343);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0xe8, 0x1ec);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(0x43, 20);
            this.laTextBox1.TabIndex = 1;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0xc1, 0x21f);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0x79, 0x15);
            this.laComboBox1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.ClientSize = new Size(0x4d6, 0x392);
            base.Name = "Table_H17313";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void MoveFieldNoForUnit(DBEditType type)
        {
            int currentUnitIndex = this.GetCurrentUnitIndex();
            if (currentUnitIndex != -1)
            {
                string activeFldNo = base.GetActiveFldNo();
                string str2 = activeFldNo.Split(new char[] { '_' })[3];
                for (int i = 0; i < this._targetUnits.GetLength(1); i++)
                {
                    if (this._targetUnits[currentUnitIndex, i] == str2)
                    {
                        // BACK steps to the previous unit and any other type to the next. For
                        // example, C213 with BACK gives C203, and the text before the first
                        // occurrence of C213 is kept as the prefix.
                        int index = currentUnitIndex + ((type == DBEditType.BACK) ? -1 : 1);
                        string str3 = activeFldNo.Substring(0, activeFldNo.IndexOf(str2)) + this._targetUnits[index, i];
                        base.MoveFieldNo(str3);
                        break;
                    }
                }
            }
        }

        public bool MoveUnit(DataManager dm, DBEditType type)
        {
            int currentUnitIndex = this.GetCurrentUnitIndex();
            if (currentUnitIndex == -1)
            {
                return false;
            }
            string[] columnNames = this.GetColumnNames(currentUnitIndex);
            string[] strArray2 = this.GetColumnNames(currentUnitIndex + ((type == DBEditType.BACK) ? -1 : 1));
            // Events are switched off while columns are swapped, and the finally block switches
            // them back on even if the swap throws.
            base.D.InvokeEvent = false;
            try
            {
                DataColumnCollection columns = base.D.T.Tables[this._tableName].Columns;
                // Takes the first row whose VIEWIDX matches this view; indexing [0] throws if no
                // row matches.
                DataRow row = base.D.T.Tables[this._tableName].Select($"VIEWIDX = {base.ViewIndex}")[0];
                // BeginEdit and EndEdit wrap all ten swaps as a single edit of the row.
                row.BeginEdit();
                for (int i = 0; i < strArray2.Length; i++)
                {
                    this.ExchangeData(row, columnNames[i], strArray2[i], columns);
                }
                row.EndEdit();
            }
            finally
            {
                base.D.InvokeEvent = true;
            }
            return true;
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            int currentUnitIndex = this.GetCurrentUnitIndex();
            if (currentUnitIndex == -1)
            {
                return new RowEditState();
            }
            // IsTop is set for every unit except index 0, and IsBottom for every unit except the
            // last (index 6). A field outside any unit gets a default state.
            return new RowEditState { IsLength = true, IsTop = currentUnitIndex != 0, IsBottom = currentUnitIndex != (this._targetUnits.GetLength(0) - 1) };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void SetParameter()
        {
            // Binds the form to table "H173131" and its row list, sets the help page, and adds the
            // 160-wide "C9999" grid column.
            this._tableName = "H173131";
            this._rowList = this.rowList1;
            this._helpPageNum = 0x236;
            base.AddGridColumn(new FormMDIWithDgv.GridColumn("C9999", "区分", 160, true));
        }
    }
}
