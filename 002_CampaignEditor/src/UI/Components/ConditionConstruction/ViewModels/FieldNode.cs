/*
 * A leaf node for one searchable field. It records its search group type and its parent, which is
 * null unless supplied. A debug-only helper checks that a group type is not Enum or Flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// フィールドに対応するノードを扱うクラスの定義
    /// </summary>
    public sealed class FieldNode : ConditionNodeBase
    {
        /// <summary>
        /// A node with no parent. This is the same as calling the full constructor with a null
        /// parent.
        /// </summary>
        public FieldNode(string uniqueName, string name, SearchConditionGroupType searchConditionGroupType, string[] targetEntityNames) : this(uniqueName, name, searchConditionGroupType, null, targetEntityNames)
        {
        }

        /// <summary>
        /// The node type is always Field. The target entity names go to the base class unchanged.
        /// </summary>
        public FieldNode(string uniqueName, string name, SearchConditionGroupType searchConditionGroupType, IConditionNode parent, string[] targetEntityNames) : base(uniqueName, name, NodeType.Field, targetEntityNames)
        {
            SearchConditionGroupType = searchConditionGroupType;
            Parent = parent;
        }

        // --- 以下、IConditionNodeインターフェース --- //

        /// <see cref="IConditionNode.SearchConditionGroupType"/>
        public override SearchConditionGroupType SearchConditionGroupType { get; }

        /// <see cref="IConditionNode.Children"/>
        public override IEnumerable<IConditionNode> Children { get; }

        /// <see cref="IConditionNode.Parent"/>
        public override IConditionNode Parent { get; set; }
        
        
        /// <summary>
        /// searchConditionGroupTypeに値がEnum、Flag値が入っていないことをチェックする
        /// </summary>
        /// <param name="searchConditionGroupType">チェック対象の検索カテゴリ</param>
        [Conditional("DEBUG")]
        public static void CheckInvalidSearchConditionGroupType(SearchConditionGroupType searchConditionGroupType)
        {
            // Because of the Conditional("DEBUG") attribute, calls to this method are compiled
            // only when the caller is built with DEBUG defined. Elsewhere the Enum and Flag check
            // does not run.
            if (searchConditionGroupType == SearchConditionGroupType.Enum || searchConditionGroupType == SearchConditionGroupType.Flag)
            {
                throw new ArgumentOutOfRangeException("searchConditionGroupType", $"{searchConditionGroupType}にEnumとFlagは指定できません。");
            }
        }
    }
}
