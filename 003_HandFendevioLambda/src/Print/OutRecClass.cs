/*
 * Holds, for one drawn field, the text, font, area and rules that decide whether and how it is
 * printed. Number formatting, print conditions and the target copies are kept in small helper
 * objects that each record creates for itself.
 */
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 描画１件分の出力レコード。レイアウトの項目から作られ、値を入れ、
    /// 各帳票の判定（onJyokenZero / onJudgeJyoken / onProcessData）を経て描かれる。
    /// 位置と大きさはミリ単位。
    /// </summary>
    public class OutRecClass
    {
        public FieldNameClass FieldName;
        public DrawCode Code;
        /// <summary>描く文字。要素ごとに１行</summary>
        public string[] Text = new string[] { string.Empty };
        public bool IsPrint = true;
        /// <summary>負数（数値の前に△を付ける）</summary>
        public bool IsMinus;
        /// <summary>縦書き</summary>
        public bool IsVert;
        /// <summary>横方向の伸縮率</summary>
        public float Stretch = 1f;
        public Font Font;
        public RectangleF Range;
        public StringFormat Position = new StringFormat();
        public OutFormatClass OutFormat = new OutFormatClass();
        public ConditionClass Jyoken = new ConditionClass();
        public TargetClass Target = new TargetClass();

        public override string ToString()
        {
            // Gives the field name, then the lines joined with newlines, for example "F1=a\nb".
            return FieldName + "=" + string.Join("\n", Text);
        }
    }

    /// <summary>数値の編集書式</summary>
    public class OutFormatClass
    {
        /// <summary>string.Format の書式（例 "{0:#,0}"）。空なら文字として扱う</summary>
        public string FormatString = string.Empty;
        /// <summary>固定桁数（右詰めで埋める桁）</summary>
        public int 固定桁数;
        /// <summary>切捨単位（1000 なら千円未満を切り捨てて表示）</summary>
        public int 切捨単位 = 1;
    }

    /// <summary>項目の印字条件</summary>
    public class ConditionClass
    {
        /// <summary>帳票側が判定に使う値</summary>
        public string 個別判定要素 = string.Empty;
        /// <summary>データマネージャに実体のない項目</summary>
        public bool 実体なし;
        /// <summary>条件付きの項目</summary>
        public bool 条件あり;
    }

    /// <summary>どの控えに印字するか</summary>
    public class TargetClass
    {
        /// <summary>
        /// All three copies are on until something clears them, as the TARGET line in
        /// PrintLayout.Parse does.
        /// </summary>
        public bool 提出用 = true;
        public bool 控用 = true;
        public bool 入力用 = true;
    }
}
