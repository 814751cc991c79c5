/*
 * Serializable root object for the declaration-printing settings. It holds a few flags and
 * integers, a folder path, one HoteiPrintOption, one HoteiPrintArea, and eighteen
 * HoteiImportPattern slots in six groups of three: Syain, Sityou, Jukyu, Fudou, Kyuyo and Syoyo.
 * Field initializers create every reference member, so a newly constructed instance has no null
 * children, but each setter accepts any value, including null. Nothing here calls ClearJukyu, so
 * the Jukyu slots start with the same values as the others, with Address 1.
 */
using System;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 申告作成の設定をまとめたクラス
    /// </summary>
    [Serializable]
    public class HoteiSetting
    {
        #region 申告書印刷の同時印刷の一覧追加印刷を行う
        /// <summary>
        /// 申告書印刷の同時印刷の一覧追加印刷を行う。
        /// </summary>
        private bool _isSimeiItiran = true;
        /// <summary>
        /// 申告書印刷の同時印刷の一覧追加印刷を行うを取得または設定する
        /// </summary>
        public bool IsSimeiItiran
        {
            get { return _isSimeiItiran; }
            set { _isSimeiItiran = value; }
        }
        #endregion
        #region 敬称・印刷種類・ラベル枚数
        /// <summary>
        /// These three ints have no listed codes and start at 0.
        /// </summary>
        private int _keisyo;
        private int _printType;
        private int _labelMaisu;
        public int Keisyo
        {
            get { return _keisyo; }
            set { _keisyo = value; }
        }
        public int PrintType
        {
            get { return _printType; }
            set { _printType = value; }
        }
        public int LabelMaisu
        {
            get { return _labelMaisu; }
            set { _labelMaisu = value; }
        }
        #endregion
        #region 申告窓口が行う印刷オプション・本年分のみ印刷を行うチェックボックスを非表示に
        /// <summary>
        /// 申告窓口が行う印刷オプション・本年分のみ印刷を行うチェックボックスを非表示に
        /// </summary>
        private HoteiPrintOption _printOption = new HoteiPrintOption();
        /// <summary>
        /// 申告窓口が行う印刷オプション・本年分のみ印刷を行うチェックボックスを非表示に
        /// を取得または設定する
        /// </summary>
        public HoteiPrintOption PrintOption
        {
            // The getter returns the stored object itself, so changing its properties changes this
            // setting directly.
            get { return _printOption; }
            set { _printOption = value; }
        }
        #endregion
        #region 本年分のみ印刷を行う
        /// <summary>
        /// 本年分のみ印刷を行う
        /// </summary>
        /// <remarks>
        /// 令和元年度版で廃止
        /// </remarks>
        private bool _isHonennbun = true;
        /// <summary>
        /// 本年分のみ印刷を行うを取得または設定する
        /// </summary>
        [Obsolete("令和元年度版で廃止されました")]
        public bool IsHonennbun
        {
            // Marked Obsolete, so any use compiles with a warning. The field still defaults to
            // true and keeps whatever value is set.
            get { return _isHonennbun; }
            set { _isHonennbun = value; }
        }
        #endregion
        #region 申告エクスポートファイル入出力フォルダのパス
        /// <summary>
        /// 申告エクスポートファイル入出力フォルダのパスを指定する
        /// </summary>
        private string _myNumberIOPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// 申告エクスポートファイル入出力フォルダのパスを指定するを取得または設定する
        /// </summary>
        public string MyNumberIOPath
        {
            // Defaults to the user's Personal folder, resolved when the object is constructed. The
            // setter does not check that a path exists.
            get { return _myNumberIOPath; }
            set { _myNumberIOPath = value; }
        }
        #endregion
        #region 申告印刷 社員用の連携パターン
        /// <summary>
        /// 申告印刷 社員用 連携パターン1
        /// </summary>
        private HoteiImportPattern _syain1 = new HoteiImportPattern();
        /// <summary>
        /// _syain2 and _syain3 are created the same way as _syain1, as three separate default
        /// patterns rather than one shared instance.
        /// </summary>
        private HoteiImportPattern _syain2 = new HoteiImportPattern();
        private HoteiImportPattern _syain3 = new HoteiImportPattern();
        /// <summary>
        /// 申告印刷 社員用 連携パターン1を取得または設定する
        /// </summary>
        public HoteiImportPattern Syain1
        {
            // Like every pattern slot, it returns the stored object itself, so edits made through
            // it change this setting.
            get { return _syain1; }
            set { _syain1 = value; }
        }
        /// <summary>
        /// 申告印刷 社員用 連携パターン2を取得または設定する
        /// </summary>
        public HoteiImportPattern Syain2
        {
            get { return _syain2; }
            set { _syain2 = value; }
        }
        /// <summary>
        /// 申告印刷 社員用 連携パターン3を取得または設定する
        /// </summary>
        public HoteiImportPattern Syain3
        {
            get { return _syain3; }
            set { _syain3 = value; }
        }
        #endregion
        #region 申告印刷 支所用の連携パターン
        /// <summary>
        /// Each Sityou slot also gets its own new pattern. Assigning one pattern object to two
        /// slots would make those slots share every later edit.
        /// </summary>
        private HoteiImportPattern _sityou1 = new HoteiImportPattern();
        private HoteiImportPattern _sityou2 = new HoteiImportPattern();
        private HoteiImportPattern _sityou3 = new HoteiImportPattern();
        /// <summary>
        /// 申告印刷 支所用 の連携パターン1 を取得または設定する
        /// </summary>
        public HoteiImportPattern Sityou1
        {
            get { return _sityou1; }
            set { _sityou1 = value; }
        }
        /// <summary>
        /// 申告印刷 支所用 の連携パターン2 を取得または設定する
        /// </summary>
        public HoteiImportPattern Sityou2
        {
            get { return _sityou2; }
            set { _sityou2 = value; }
        }
        /// <summary>
        /// 申告印刷 支所用 の連携パターン3 を取得または設定する
        /// </summary>
        public HoteiImportPattern Sityou3
        {
            get { return _sityou3; }
            set { _sityou3 = value; }
        }
        #endregion
        #region 申告印刷 住基の連携パターン
        /// <summary>
        /// 申告印刷 住基の連携パターン [Publicは↓]
        /// </summary>
        private HoteiImportPattern _jukyu1 = new HoteiImportPattern();
        /// <summary>
        /// The Jukyu slots are built with the plain constructor, so their Address starts at 1
        /// unless ClearJukyu is called on them.
        /// </summary>
        private HoteiImportPattern _jukyu2 = new HoteiImportPattern();
        private HoteiImportPattern _jukyu3 = new HoteiImportPattern();

        /// <summary>
        /// 申告印刷 住基の連携パターン1を取得または設定する
        /// </summary>
        public HoteiImportPattern Jukyu1
        {
            get { return _jukyu1; }
            set { _jukyu1 = value; }
        }
        /// <summary>
        /// 申告印刷 住基の連携パターン2を取得または設定する
        /// </summary>
        public HoteiImportPattern Jukyu2
        {
            get { return _jukyu2; }
            set { _jukyu2 = value; }
        }
        /// <summary>
        /// 申告印刷 住基の連携パターン3を取得または設定する
        /// </summary>
        public HoteiImportPattern Jukyu3
        {
            get { return _jukyu3; }
            set { _jukyu3 = value; }
        }
        #endregion
        #region 申告印刷 不動産の連携パターン
        /// <summary>
        /// 申告印刷 不動産の連携パターン [Publicは↓]
        /// </summary>
        private HoteiImportPattern _fudou1 = new HoteiImportPattern();
        /// <summary>
        /// The Fudou slots, like the others, start as three independent default patterns.
        /// </summary>
        private HoteiImportPattern _fudou2 = new HoteiImportPattern();
        private HoteiImportPattern _fudou3 = new HoteiImportPattern();

        /// <summary>
        /// 申告印刷 不動産の連携パターン1を取得または設定する
        /// </summary>
        public HoteiImportPattern Fudou1
        {
            get { return _fudou1; }
            set { _fudou1 = value; }
        }
        /// <summary>
        /// 申告印刷 不動産の連携パターン2を取得または設定する
        /// </summary>
        public HoteiImportPattern Fudou2
        {
            get { return _fudou2; }
            set { _fudou2 = value; }
        }
        /// <summary>
        /// 申告印刷 不動産の連携パターン3を取得または設定する
        /// </summary>
        public HoteiImportPattern Fudou3
        {
            get { return _fudou3; }
            set { _fudou3 = value; }
        }
        #endregion
        #region 申告印刷 給与の連携パターン
        /// <summary>
        /// 申告印刷 給与の連携パターン [Publicは↓]
        /// </summary>
        private HoteiImportPattern _kyuyo1 = new HoteiImportPattern();
        /// <summary>
        /// The Kyuyo slots start as three independent default patterns as well.
        /// </summary>
        private HoteiImportPattern _kyuyo2 = new HoteiImportPattern();
        private HoteiImportPattern _kyuyo3 = new HoteiImportPattern();

        /// <summary>
        /// 申告印刷 給与の連携パターン1を取得または設定する
        /// </summary>
        public HoteiImportPattern Kyuyo1
        {
            get { return _kyuyo1; }
            set { _kyuyo1 = value; }
        }
        /// <summary>
        /// 申告印刷 給与の連携パターン2を取得または設定する
        /// </summary>
        public HoteiImportPattern Kyuyo2
        {
            get { return _kyuyo2; }
            set { _kyuyo2 = value; }
        }
        /// <summary>
        /// 申告印刷 給与の連携パターン3を取得または設定する
        /// </summary>
        public HoteiImportPattern Kyuyo3
        {
            get { return _kyuyo3; }
            set { _kyuyo3 = value; }
        }
        #endregion
        #region 申告印刷 商工の連携パターン
        /// <summary>
        /// 申告印刷 商工の連携パターン [Publicは↓]
        /// </summary>
        private HoteiImportPattern _syoyo1 = new HoteiImportPattern();
        /// <summary>
        /// The Syoyo slots are the last group of three, built the same way as the other groups.
        /// </summary>
        private HoteiImportPattern _syoyo2 = new HoteiImportPattern();
        private HoteiImportPattern _syoyo3 = new HoteiImportPattern();

        /// <summary>
        /// 申告印刷 商工の連携パターン1を取得または設定する
        /// </summary>
        public HoteiImportPattern Syoyo1
        {
            get { return _syoyo1; }
            set { _syoyo1 = value; }
        }
        /// <summary>
        /// 申告印刷 商工の連携パターン2を取得または設定する
        /// </summary>
        public HoteiImportPattern Syoyo2
        {
            get { return _syoyo2; }
            set { _syoyo2 = value; }
        }
        /// <summary>
        /// 申告印刷 商工の連携パターン3を取得または設定する
        /// </summary>
        public HoteiImportPattern Syoyo3
        {
            get { return _syoyo3; }
            set { _syoyo3 = value; }
        }
        #endregion
        #region 印刷Area
        /// <summary>
        /// 印刷Areaの設定
        /// </summary>
        private HoteiPrintArea _printArea = new HoteiPrintArea();
        /// <summary>
        /// 印刷Areaの設定を取得または設定する
        /// </summary>
        public HoteiPrintArea PrintArea
        {
            // Returned as the stored object, like PrintOption, and the setter does not reject
            // null.
            get { return _printArea; }
            set { _printArea = value; }
        }
        #endregion

        /// <summary>
        /// All defaults come from the field initializers, and the constructor body is empty.
        /// </summary>
        public HoteiSetting()
        {
            //既定コンストラクタ
        }
    }
}
