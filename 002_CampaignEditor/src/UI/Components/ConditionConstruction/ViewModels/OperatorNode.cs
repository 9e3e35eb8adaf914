/*
 * Represents a comparison operator as a leaf in the condition tree. Its unique name is the
 * operator enum's name. Its display name joins the operator's text for the given group type and
 * its symbol, separated by a space.
 */
using System.Collections.Generic;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 演算子のノード
    /// </summary>
    public sealed class OperatorNode : ConditionNodeBase
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="searchConditionType">検索条件タイプ</param>
        /// <param name="searchConditionGroupType">検索条件ノードタイプ</param>
        public OperatorNode(SearchConditionType searchConditionType, SearchConditionGroupType? searchConditionGroupType)
            : base(searchConditionType.ToString(),
                EnumExtension.GetDisplayText(searchConditionType, searchConditionGroupType) + " " + EnumExtension.GetDisplaySymbol(searchConditionType),
                NodeType.Operator)
        {
            SearchConditionType = searchConditionType;
            // A null group type is stored as default(SearchConditionGroupType), the value zero.
            // The display text in the base call still received the null.
            SearchConditionGroupType = searchConditionGroupType.GetValueOrDefault();
        }

        /// <summary>
        /// 検索条件ノードタイプ
        /// </summary>
        public override SearchConditionGroupType SearchConditionGroupType { get; }

        /// <summary>
        /// 子ノード
        /// </summary>
        public override IEnumerable<IConditionNode> Children { get; }

        /// <summary>
        /// 親ノード
        /// </summary>
        public override IConditionNode Parent { get; set; }

        /// <summary>
        /// 検索条件タイプ
        /// </summary>
        public SearchConditionType SearchConditionType { get; }
    }
}
