/*
 * Defines a leaf node of the condition tree for a preset search. It has no children, reports
 * NodeType.Preset to the base class, cannot be removed and needs no operator. It holds constructed
 * search conditions, which are either passed in at construction or appended afterwards through
 * AddConstructedCondition. Each appended condition is bound back to this node as its owner.
 */
using System.Collections.Generic;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// プリセット検索用のノードを表します。
    /// </summary>
    public sealed class PresetNode : ConditionNodeBase
    {
        /// <summary>
        /// このノードの子要素を取得します。
        /// </summary>
        public override IEnumerable<IConditionNode> Children { get; } = new IConditionNode[0];


        /// <summary>
        /// <see cref="PresetNode"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="uniqueName">識別子となるユニーク文字列を指定します。</param>
        /// <param name="name">名前を指定します。</param>
        /// <param name="targetEntityNames">対象のエンティティ名の配列を指定します。</param>
        /// <param name="constructedConditions">構築済み検索条件群を指定します。</param>
        /// <param name="parent">親要素にするノードを指定します。</param>
        public PresetNode(string uniqueName, string name, string[] targetEntityNames = null, IEnumerable<ConstructedCondition> constructedConditions = null, IConditionNode parent = null)
            : base(uniqueName, name, NodeType.Preset, targetEntityNames)
        {
            // A null argument is replaced with a new List. AddConstructedCondition appends by
            // casting this property back to List<ConstructedCondition>, and a list passed in is
            // stored as is, without copying, so additions go into that same list object.
            ConstructedConditions = constructedConditions ?? new List<ConstructedCondition>();
            // Parent defaults to null when omitted, and the property stays settable so the node
            // can be attached to a parent later.
            Parent = parent;
        }


        /// <summary>
        /// 検索条件を追加します。
        /// </summary>
        /// <param name="searchConditionType">検索条件種別を指定します。</param>
        /// <param name="searchValues">検索値配列を指定します。</param>
        /// <param name="targetIsAllField">対象フィールドがすべてのフィールドかを指定します。</param>
        public void AddConstructedCondition(SearchConditionType? searchConditionType, string[] searchValues, bool targetIsAllField = false)
        {
            ((List<ConstructedCondition>)ConstructedConditions).Add(new ConstructedCondition(this, searchConditionType, searchValues, targetIsAllField, false));
        }


        /// <summary>
        /// 検索条件グループ種別を取得します。
        /// </summary>
        public override SearchConditionGroupType SearchConditionGroupType { get; }


        /// <summary>
        /// 親要素のノードを取得または設定します。
        /// </summary>
        public override IConditionNode Parent { get; set; }

        /// <summary>
        /// 削除可能かを表す真偽値を取得します。
        /// </summary>
        public override bool CanRemove => false;

        /// <summary>
        /// 演算子が必要不可欠なノードかを表す真偽値を取得します。
        /// </summary>
        public override bool IsNecessaryOperator => false;


        /// <summary>
        /// 検索条件を取得します。
        /// </summary>
        public IEnumerable<ConstructedCondition> ConstructedConditions { get; }
    }
}
