namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
    /// <summary>
    /// Members take implicit values from 0 in declared order. Blank is therefore the default, and
    /// inserting a member renumbers every later one.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 空白
        /// </summary>
        Blank,

        /// <summary>
        /// 項目
        /// </summary>
        Entity,

        /// <summary>
        ///  通常のフィールド
        /// </summary>
        Field,

        /// <summary>
        /// 列挙 
        /// </summary>
        EnumField,

        /// <summary>
        /// フラグ
        /// </summary>
        FlagField,

        /// <summary>
        /// グループ
        /// </summary>
        Group,

        /// <summary>
        /// 書式レコード
        /// </summary>
        Save,

        /// <summary>
        /// 最近の履歴
        /// </summary>
        RecentHistory,

        /// <summary>
        /// すべてのフィールド
        /// </summary>
        AllField,

        /// <summary>
        /// 初期値のレコード
        /// </summary>
        Preset,

        /// <summary>
        /// 演算子
        /// </summary>
        Operator,

        /// <summary>
        /// 項目全削除
        /// </summary>
        RemoveCommand,

        /// <summary>
        /// タグ
        /// </summary>
        Tag
    }
}
