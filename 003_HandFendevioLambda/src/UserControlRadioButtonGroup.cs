using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定画面のラジオボタン（UCSettingRadioButtonBase）を並べるユーザーコントロールの基底：中のラジオボタンは
    /// 同じ親を持つので、一つを選ぶと他は外れる。
    /// </summary>
    public class UserControlRadioButtonGroup : UserControl
    {
    }
}
