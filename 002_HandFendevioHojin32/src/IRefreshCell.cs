/*
 * Lets a form recompute and refill its input cells on request.
 */
namespace Hand.Fendevio.Hojin32
{
    public interface IRefreshCell
    {
        /// <summary>
        /// 入力セルを計算していれなおす（必要なら再計算の前処理を行うこと）
        /// </summary>
        void RefreshCell();
    }
}
