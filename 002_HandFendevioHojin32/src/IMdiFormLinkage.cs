using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// MDI帳票画面連帯インターフェイス
    /// </summary>
    internal interface IMdiFormLinkage
    {
        /// <summary>
        /// 連帯対象帳票型リスト
        /// </summary>
        List<Type> LinkageFormTypes { get; }

        /// <summary>
        /// 現在の行インデックスを取得
        /// </summary>
        /// <returns></returns>
        int GetCurrentIndex();

        /// <summary>
        /// 連帯対象帳票の値入力前処理
        /// </summary>
        void BeforeEditRowLinkage();

        /// <summary>
        /// 指定行の連帯対象帳票の値編集
        /// </summary>
        /// <param name="index"></param>
        void EditRowLinkage(int index);

        /// <summary>
        /// 指定行の連帯対象帳票の値編集
        /// </summary>
        /// <param name="index"></param>
        /// <param name="columnName"></param>
        void SetSelectedIndexLinkage(string index, string columnName);

        /// <summary>
        /// 連帯対象帳票の再計算：連帯対象特別修正項目名変更等、修正前項目名変更では全ての連帯対象帳票で再計算が必要
        /// </summary>
        void CalculatedLinkage(DataRow row);
    }
}
