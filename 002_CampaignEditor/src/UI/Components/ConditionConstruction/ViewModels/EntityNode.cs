/*
 * A tree node for an entity in the condition tree. It holds child field nodes and becomes the
 * Parent of each one. Children passed to the constructor and nodes added by the three Add methods
 * go into one private List, so the enum, flag and plain field nodes of an entity appear together
 * in insertion order. Each Add method builds the node with this entity as its parent and casts
 * Children back to List to append it.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// エンティティに対応するノードを扱うクラスの定義
    /// </summary>
    public sealed class EntityNode : ConditionNodeBase
    {
        /// <summary>
        /// The group array passed here is handed to the base class as the entity's search group.
        /// When children is null, the entity starts empty.
        /// </summary>
        public EntityNode(string uniqueName, string name, string[] searchEntityGroup, List<IConditionNode> children = null)
            : base(uniqueName, name, NodeType.Entity, searchEntityGroup)
        {
            // ToList copies the caller's sequence, so later additions through the Add methods do
            // not change the list the caller passed in.
            var result = children == null 
                ? new List<IConditionNode>() 
                : children.ToList();
            // Each passed child's Parent is overwritten with this entity, even when it already had
            // a different parent.
            foreach (var node in result)
            {
                node.Parent = this;
            }
            // Always a List, which is what lets the Add methods cast Children back to List.
            Children = result;
        }

        // --- 以下、IConditionNodeインターフェース --- //

        /// <see cref="IConditionNode.SearchConditionGroupType"/>
        public override SearchConditionGroupType SearchConditionGroupType { get; }

        /// <see cref="IConditionNode.Children"/>
        public override IEnumerable<IConditionNode> Children { get; }

        /// <see cref="IConditionNode.Parent"/>
        public override IConditionNode Parent { get; set; }

        /// <summary>
        /// 指定されたuniqueName, name, displayTextsを基に、EnumFieldNodeを生成して、Children（列挙対象）列に追加する
        /// </summary>
        /// <param name="uniqueName">一意に識別可能な名前</param>
        /// <param name="name">何の名前であるかを表す名前</param>
        /// <param name="displayTexts">名前に加えて、EnumFieldNodeの見た目の標準情報（Enum名と表示名のResourceのDictionary）</param>
        /// <param name="targetEntityNames">通常検索を適用するエンティティ名配列</param>
        /// <param name="useDisplayText">Enum名に加えて、表示名を表に出す場合はtrueを指定します</param>
        public void AddEnumFieldNode(string uniqueName, string name, Dictionary<int, string> displayTexts, string[] targetEntityNames,  bool useDisplayText = false)
        {
            ((List<IConditionNode>)Children).Add(new EnumFieldNode(uniqueName, name, displayTexts, this, targetEntityNames, useDisplayText));
        }
        
        /// <summary>
        /// 指定されたuniqueName, name, trueValue, trueText, falseValue, falseTextを基に、FlagFieldNodeを生成して、Children（列挙対象）列に追加する
        /// </summary>
        /// <param name="uniqueName">一意に識別可能な名前</param>
        /// <param name="name">何の名前であるかを表す名前</param>
        /// <param name="trueValue">フラグの値が有効の時の値</param>
        /// <param name="trueText">フラグの値が有効の時の表示名に対応するリソースキー文字列</param>
        /// <param name="falseValue">フラグの値が無効の時の値</param>
        /// <param name="falseText">フラグの値が無効の時の表示名に対応するリソースキー文字列</param>
        /// <param name="targetEntityNames">通常検索を適用するエンティティ名配列</param>
        public void AddFlagFieldNode(string uniqueName, string name, int trueValue, string trueText, int falseValue, string falseText, string[] targetEntityNames)
        {
            ((List<IConditionNode>)Children).Add(new FlagFieldNode(uniqueName, name, trueValue, trueText, falseValue, falseText, this, targetEntityNames));
        }

        /// <summary>
        /// 指定されたuniqueName, name, searchConditionGroupTypeを基に、FieldNodeを生成して、Children（列挙対象）列に追加する
        /// </summary>
        /// <param name="uniqueName">一意に識別可能な名前</param>
        /// <param name="name">何の名前であるかを表す名前</param>
        /// <param name="searchConditionGroupType">所属する検索種別を表す値</param>
        /// <param name="targetEntityNames">通常検索を適用するエンティティ名配列</param>
        public void AddFieldNode(string uniqueName, string name, SearchConditionGroupType searchConditionGroupType, string[] targetEntityNames)
        {
            ((List<IConditionNode>)Children).Add(new FieldNode(uniqueName, name, searchConditionGroupType, this, targetEntityNames));
        }
    }
}
