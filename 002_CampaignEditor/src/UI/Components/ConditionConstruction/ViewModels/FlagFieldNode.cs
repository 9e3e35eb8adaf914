using System.Collections.Generic;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// フラグ定義での検索値指定に用いる条件検索ノードクラス
    /// </summary>
    public sealed class FlagFieldNode : ConditionNodeBase
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="uniqueName">ノードの一意（内部用）名</param>
        /// <param name="name">ノードの名前</param>
        /// <param name="trueValue">フラグがONのときの値</param>
        /// <param name="trueText">フラグをONのときのラベル</param>
        /// <param name="falseValue">フラグがOFFのときの値</param>
        /// <param name="falseText">フラグをOFFのときのラベル</param>
        /// <param name="parent">親ノード</param>
        /// <param name="targetEntityNames">このノードが使用されるローカルエンティティ集合</param>
        public FlagFieldNode(string uniqueName, string name, int trueValue, string trueText, int falseValue, string falseText, IConditionNode parent, string[] targetEntityNames) : base(uniqueName, name, NodeType.FlagField, targetEntityNames)
        {
            // TrueValue and FalseValue are stored exactly as given; nothing checks that they
            // differ.
            SearchConditionGroupType = SearchConditionGroupType.Flag;
            // Parent is stored as given and may be null here.
            Parent = parent;
            TrueValue = trueValue;
            TrueText = trueText;
            FalseValue = falseValue;
            FalseText = falseText;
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
        /// フラグがONのときの値
        /// </summary>
        public int TrueValue { get; }

        /// <summary>
        /// フラグをONのときのラベル
        /// </summary>
        public string TrueText { get; }

        /// <summary>
        /// フラグがOFFのときの値
        /// </summary>
        public int FalseValue { get; }

        /// <summary>
        /// フラグをOFFのときのラベル
        /// </summary>
        public string FalseText { get; }
    }
}
