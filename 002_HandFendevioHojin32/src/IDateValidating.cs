using Hand.Fendevio.Lambda;
using System.ComponentModel;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implemented by forms that confirm a change of the period-end date; e can be set to cancel
    /// the change.
    /// </summary>
    internal interface IDateValidating
    {
        /// <summary>
        /// 期末日変更確認
        /// </summary>
        /// <param name="e"></param>
        /// <param name="isShowMessage"></param>
        void DateValidating(CancelEventArgs e, bool isShowMessage);

        /// <summary>
        /// マスタフォームから画面起動しているかどうか
        /// </summary>
        bool IsFormValidating { get; set; }
    }

}
