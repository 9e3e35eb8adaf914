/*
 * Represents the all-fields row of the condition tree as a leaf node with a fixed unique name and
 * NodeType.AllField. Its node name and the label shown in the field selector are kept separately,
 * so the parameterless constructor can give the node one message label as its name and a different
 * one as its selector text.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 全項目行のノード
    /// </summary>
    public sealed class AllFieldNode : ConditionNodeBase
    {
        /// <summary>
        /// ノードの一意（内部用）名
        /// </summary>
        public const string AllFieldNodeUniqueName = "AllFieldNodeUniqueName";

        /// <summary>
        /// 全項目行の検索項目テキスト付きでインスタンス化
        /// </summary>
        public AllFieldNode() : this(Message.Content_Label_SearchAllFieldSearchText)
        {
            // The chained constructor runs first and sets FieldSelectorDisplayText to the node
            // name. This assignment then replaces it, so for the default node the selector label
            // differs from the name.
            FieldSelectorDisplayText = Message.Content_Label_SearchAllFieldSearch;
        }

        /// <summary>
        ///　インスタンス化
        /// </summary>
        /// <param name="name">ノード名</param>
        public AllFieldNode(string name) : base(AllFieldNodeUniqueName, name, NodeType.AllField)
        {
            //条件に使う項目のラベルと条件構築コンポーネントのラベルを分けて欲しいとのことで、全項目の場合はこれを別で保持しておく
            FieldSelectorDisplayText = name;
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
        /// 項目選択文字列
        /// </summary>
        public string FieldSelectorDisplayText { get; }
    }
}
