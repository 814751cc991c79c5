/*
 * Holds six independent true/false display flags, one per table section named in the field
 * comments, each exposed through a plain read/write property. All start as false, and nothing
 * checks or links them, so any mix of flags is possible.
 */
namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 別表表示内容の保管クラス
	/// </summary>
	public class BeppyoSelectState {

    /// <summary>別表1(六)(ニ)の表示状態</summary>
    private bool beppyo161Checked;
    /// <summary>別表1(六)(三)ノ二の表示状態</summary>
    private bool beppyo162Checked;
    /// <summary>別表1(六ノ二)の表示状態</summary>
    private bool beppyo164Checked;
    /// <summary>別表1(九)の表示状態</summary>
    private bool beppyo166Checked;
    /// <summary>別表1(十一)の表示状態</summary>
    private bool beppyo167Checked;
    /// <summary>別表1(附表・十一ノ二)の表示状態</summary>
    private bool beppyo168Checked;

    /// <summary>
    /// Each property reads and writes its backing field directly, with no validation and no change
    /// notification, so callers have to read the values again after any change.
    /// </summary>
    public bool Beppyo161Checked { get { return beppyo161Checked; } set { this.beppyo161Checked = value; } }
    public bool Beppyo162Checked { get { return beppyo162Checked; } set { this.beppyo162Checked = value; } }
    public bool Beppyo164Checked { get { return beppyo164Checked; } set { this.beppyo164Checked = value; } }
    public bool Beppyo166Checked { get { return beppyo166Checked; } set { this.beppyo166Checked = value; } }
    public bool Beppyo167Checked { get { return beppyo167Checked; } set { this.beppyo167Checked = value; } }
    public bool Beppyo168Checked { get { return beppyo168Checked; } set { this.beppyo168Checked = value; } }
  }
}
