using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    // 移動のみ可能な帳票（移動向の空行作成不可）

    /// <summary>
    /// 移動（ユニット単位の上下移動等）の機能の（保守）インターフェイス
    /// </summary>
    internal interface IMoveUnitUpDownOnly
    {
        /// <summary>
        /// 移動の処理
        /// </summary>
        /// <param name="dm"></param>
        bool MoveUnit(DataManager dm, DBEditType type);

        /// <summary>
        /// 再計算
        /// </summary>
        /// <param name="dm"></param>
        void InvokeCalculate(DataManager dm);

        /// <summary>
        /// 指定ユニット内の各フィールドのフィールドNoを指定タイプのGengoNoに移動の影響を洗い替える。（詳細は担当箇所で確認）
        /// </summary>
        void MoveFieldNoForUnit(DBEditType type);
    }
}
