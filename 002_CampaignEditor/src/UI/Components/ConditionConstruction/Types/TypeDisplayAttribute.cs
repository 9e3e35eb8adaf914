using System;

namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
    /// <summary>
    /// 表現用テキスト及び表現用演算子を定義
    /// </summary>
    public class TypeDisplayAttribute : Attribute
    {
        /// <summary>
        /// コンボで表示するテキスト
        /// </summary>
        public string DisplayText { get; }
        /// <summary>
        /// 演算子の表現記号
        /// </summary>
        public string DisplaySymbol { get; }
        /// <summary>
        /// テキスト表現書式
        /// </summary>
        public string DisplayFormat { get; }
        /// <summary>
        /// 値が必要かをしめすフラグ
        /// </summary>
        public bool NecessaryValue { get; }

        /// <summary>
        /// 属性のコンストラクタ
        /// </summary>
        /// <param name="displayText">検索条件によって表示される文字列</param>
        /// <param name="displaySymbol">演算子の表現記号</param>
        /// <param name="displayFormat">検索条件のテキスト表現形式</param>
        /// <param name="necessaryValue">値が必要かどうか</param>
        public TypeDisplayAttribute(string displayText, string displaySymbol, string displayFormat, bool necessaryValue = true)
        {
            DisplayText = displayText;
            DisplaySymbol = displaySymbol;
            DisplayFormat = displayFormat;
            NecessaryValue = necessaryValue;
        }

    }
}
