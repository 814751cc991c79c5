/*
 * Declares the enumerations shared by the number dialogs, sign-in and print checks. modeType and
 * modeSetteiWrite are written as numbers into member-site request XML, so their values are part of
 * that exchange.
 */
namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    /// <summary>マイナンバーの処理を始めたメニュー（既定はメイン画面）。</summary>
    public enum menuType
    {
        /// <summary>メイン画面</summary>
        MAIN,
        /// <summary>マイナンバー入力</summary>
        MNUMIN,
        /// <summary>マイナンバー保存先の変更</summary>
        MNUMSE,
        /// <summary>会員サイトのメニュー（パスワード・サインイン）</summary>
        MPASSI,
        /// <summary>パスワード紛失</summary>
        LOSS,
        /// <summary>帳票の印刷・プレビュー</summary>
        PRINT,
    }

    /// <summary>会員サイトへの要求（XML の mode に数値で入る）。</summary>
    public enum modeType
    {
        /// <summary>
        /// With no explicit values, download is 0, upload 1, setteiRead 2, setteiWrite 3, login 4
        /// and mpassiLogin 5; inserting or moving a member changes what is sent.
        /// </summary>
        download,
        upload,
        setteiRead,
        setteiWrite,
        login,
        mpassiLogin,
    }

    /// <summary>会員サイトに書く動作モード（XML の lambda_islocal に数値で入る）。</summary>
    public enum modeSetteiWrite
    {
        /// <summary>
        /// Given explicitly, so it stays 0 whatever members are added.
        /// </summary>
        Cloud = 0,
    }

    /// <summary>DialogMyNumberErr に並べるエラーの種類。</summary>
    public enum authorityType
    {
        /// <summary>印刷する帳票の対象者に、アクセス権のない人がいる</summary>
        print,
        /// <summary>印刷する帳票の対象者に、マイナンバーが未登録の人がいる</summary>
        mynumberPreview,
        /// <summary>生年月日が存命年齢でない人がいる</summary>
        birth,
        /// <summary>送信先のアクセス権がない人がいる</summary>
        accessSend,
        /// <summary>受信元のアクセス権がない人がいる</summary>
        accessRecvice,
    }

    /// <summary>パスワードを忘れた・データを作り直すときの処理の種類。</summary>
    public enum ForgetPasswordType
    {
        /// <summary>
        /// None is 0, the default; SignInCloud.Main treats it as signing in without setting a local
        /// file password.
        /// </summary>
        None,
        /// <summary>パスワード紛失：会員サイトのデータをローカルへ</summary>
        loss,
        /// <summary>パスワードを忘れた：会員サイトへ再登録</summary>
        Forget,
        /// <summary>紐付けを解除して新しく登録する</summary>
        Reregist,
        /// <summary>ローカル保存に固定された会員サイトのデータをローカルへ</summary>
        UPLOAD,
        /// <summary>すべて初期化する</summary>
        AllInitialize,
        /// <summary>すべて破棄して、ダウンロードしたデータで作り直す</summary>
        AllDestroy,
    }
}
