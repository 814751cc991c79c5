/*
 * Serializable bag of integer print options, held by HoteiSetting.PrintOption. Each property is a
 * plain field wrapper with no range check, so values outside the codes listed in the field
 * comments are stored unchanged. Defaults differ per field: SeiriNumber 2, Nenbun 1,
 * HaigusyaGoukei 1, TyouseiKoujo 1, Hitokumi 1, SokatuPrintStyle 1, Color1Genhyo 2 and
 * Color2Genhyo 1. All the rest start at 0.
 */
using System;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 申告窓口が行う印刷オプション
    /// </summary>
    [Serializable]
    public class HoteiPrintOption
    {
        /// <summary>
        /// ⑦区・郡 4文字 1/して印刷 2/すべて印刷
        /// </summary>
        private int _guid;
        /// <summary>
        /// An int option that has nothing to do with System.Guid despite its name. It starts at 0.
        /// </summary>
        public int Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        #region 該当有無
        /// <summary>
        /// ⑧該当有無 1/該当の有る印刷  2/すべて印刷
        /// </summary>
        private int _gaitouUmu;
        /// <summary>
        /// Starts at 0, since its field has no initializer.
        /// </summary>
        public int GaitouUmu
        {
            get { return _gaitouUmu; }
            set { _gaitouUmu = value; }
        }
        #endregion
        #region 整理番号
        /// <summary>
        /// ⑨整理番号
        /// </summary>
        private int _seiriNumber = 2;
        public int SeiriNumber
        {
            get { return _seiriNumber; }
            set { _seiriNumber = value; }
        }
        #endregion
        #region 年分
        /// <summary>
        /// ⑩年分 0/印刷しない  1/印刷する
        /// </summary>
        private int _nenbun = 1;
        public int Nenbun
        {
            get { return _nenbun; }
            set { _nenbun = value; }
        }
        #endregion
        #region 総員内
        /// <summary>
        /// ⑪総員のうち 0/印刷しない  1/印刷する
        /// </summary>
        private int _souinai;
        public int Souinai
        {
            get { return _souinai; }
            set { _souinai = value; }
        }
        #endregion
        #region 配偶者所得
        /// <summary>
        /// ⑫配偶者所得が 0/印刷しない  1/印刷する
        /// </summary>
        private int _haigusyaGoukei = 1;
        public int HaigusyaGoukei
        {
            get { return _haigusyaGoukei; }
            set { _haigusyaGoukei = value; }
        }
        #endregion
        #region 調整控除額
        /// <summary>
        /// ⑬調整控除額 0/印刷しない  1/印刷する
        /// </summary>
        private int _tyouseikoujo = 1;
        public int TyouseiKoujo
        {
            get { return _tyouseikoujo; }
            set { _tyouseikoujo = value; }
        }
        #endregion
        #region 所得税額・調整後所得割額 ⑭所得税額
        /// <summary>
        /// ⑭所得税額 0/印刷しない  1/印刷する
        /// </summary>
        private int _SyotokuzeiCyo;
        /// <summary>
        /// Starts at 0, which its comment lists as the "do not print" code.
        /// </summary>
        public int SyotokuzeiCyo
        {
            get { return _SyotokuzeiCyo; }
            set { _SyotokuzeiCyo = value; }
        }
        #endregion
        #region  ⑮1人組 1/帳票の左上部 2/帳票の右上部
        /// <summary>
        /// ⑮1人組 1/帳票の左上部 2/帳票の右上部
        /// </summary>
        private int _hitokumi = 1;
        public int Hitokumi
        {
            get { return _hitokumi; }
            set { _hitokumi = value; }
        }
        #endregion
        #region ⑯税理士の印刷
        /// <summary>
        /// ⑯税理士の印刷
        /// </summary>
        private int _Zeirishiprint;
        /// <summary>
        /// No codes are listed for this option; it starts at 0.
        /// </summary>
        public int Zeirishiprint
        {
            get { return _Zeirishiprint; }
            set { _Zeirishiprint = value; }
        }
        #endregion
        #region ⑱総括印刷 1/ドットスタイル   2/レーザースタイル
        /// <summary>
        /// 総括表印刷 1/ドットスタイル   2/レーザースタイル
        /// </summary>
        private int _sokatuPrintStyle = 1;
        /// <summary>
        /// SokatuPrintStyle, Color1Genhyo and Color2Genhyo all use 1 and 2 as style codes, but they
        /// start at different defaults: 1 here, 2 for Color1Genhyo and 1 for Color2Genhyo.
        /// </summary>
        public int SokatuPrintStyle
        {
            get { return _sokatuPrintStyle; }
            set { _sokatuPrintStyle = value; }
        }
        #endregion
        #region ⑲社員印刷順
        /// <summary>
        /// ⑲社員印刷順
        /// </summary>
        private int _syainPrintSort;
        /// <summary>
        /// No codes are listed for this option either; it starts at 0.
        /// </summary>
        public int SyainPrintSort
        {
            get { return _syainPrintSort; }
            set { _syainPrintSort = value; }
        }
        #endregion
        #region ⑳源泉印刷1 1/ドットスタイル  2/レーザースタイル
        /// <summary>
        /// ⑳源泉印刷1 1/ドットスタイル  2/レーザースタイル
        /// </summary>
        private int _color1Genhyo = 2;
        public int Color1Genhyo
        {
            get { return _color1Genhyo; }
            set { _color1Genhyo = value; }
        }
        #endregion
        #region ㉑源泉印刷2  1/ドットスタイル  2/レーザースタイル
        /// <summary>
        /// ㉑源泉印刷2  1/ドットスタイル  2/レーザースタイル
        /// </summary>
        private int _color2Genhyo = 1;
        public int Color2Genhyo
        {
            get { return _color2Genhyo; }
            set { _color2Genhyo = value; }
        }
        #endregion
    }
}
