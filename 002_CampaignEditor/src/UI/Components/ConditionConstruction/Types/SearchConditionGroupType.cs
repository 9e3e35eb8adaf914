namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
    /// <summary>
    /// 検索条件のグループ定義enum
    /// </summary>
    public enum SearchConditionGroupType
    {
        /// <summary>
        /// テキスト
        /// </summary>
        /// <example>キャンペーン名</example>
        Text,

        /// <summary>
        /// ID
        /// </summary>
        /// <example>キャンペーンID</example>
        Id,

        /// <summary>
        /// 数値
        /// </summary>
        /// <example>費用</example>
        Number,

        /// <summary>
        /// 日付
        /// </summary>
        /// <example>作成日</example>
        Date,

        /// <summary>
        /// フラグ
        /// </summary>
        Flag,

        /// <summary>
        /// 列挙
        /// </summary>
        /// <example>レポートステータス</example>
        Enum,

        /// <summary>
        /// 小数付き数値
        /// </summary>
        /// <example>パーセント数値</example>
        Decimal
    }
}
