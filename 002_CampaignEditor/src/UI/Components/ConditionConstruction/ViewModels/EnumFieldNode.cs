/*
 * Defines a condition node for enum-valued fields whose value labels live in one shared registry.
 * The registry is keyed first by the node name and then by the parent's unique name. Each
 * constructor call registers the field's value-to-text map there. GetDisplayTexts and GetEnumText
 * read that map back for a given entity, and fall back to another registered entity's list when
 * the entity is unknown.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// Enum定義でのステータス表示に用いる条件検索ノードクラス
    /// </summary>
    public sealed class EnumFieldNode : ConditionNodeBase
    {
        /// <summary>
        /// Enum表示文字 一元管理クラス
        /// </summary>
        private class EnumListItemManager
        {
            /// <summary>
            /// インスタンス化
            /// </summary>
            private EnumListItemManager() { }

            /// <summary>
            /// Enum一元管理クラスのインスタンス
            /// </summary>
            private static EnumListItemManager _instance;

            /// <summary>
            /// Enum一元管理クラスのシングルトンインスタンス
            /// </summary>
            public static EnumListItemManager Instance => _instance ?? (_instance = new EnumListItemManager());

            /// <summary>
            /// Enum定義の表示文字群
            /// <para>Key: Get文字列</para>
            /// <para>Value: <para>Key: 指定エンティティ名</para>  <para>Value: Enum値群</para> </para>
            /// </summary>
            private readonly Dictionary<string, Dictionary<string, ObservableCollection<EnumListItemViewModel>>> _enumDic = new Dictionary<string, Dictionary<string, ObservableCollection<EnumListItemViewModel>>>();

            /// <summary>
            /// Enum定義の表示文字群
            /// </summary>
            /// <param name="entityUnqueName">指定エンティティ名</param>
            /// <param name="displayName">プロパティ表示Get文字列</param>
            /// <param name="displayTexts">Enum値群</param>
            public void AddEnums(string entityUnqueName, string displayName, Dictionary<int, string> displayTexts)
            {
                // The first registration for a display name creates its inner dictionary. Later
                // registrations add a new entity entry, and a repeated entity name is ignored, so
                // the first map registered for that pair wins.
                if (!_enumDic.ContainsKey(displayName))
                {
                    // Each map entry becomes an unselected item. For example, {1: "Active", 2:
                    // "Paused"} yields two items with values 1 and 2.
                    _enumDic.Add(displayName, new Dictionary<string, ObservableCollection<EnumListItemViewModel>> { { entityUnqueName, new ObservableCollection<EnumListItemViewModel>(displayTexts.Select(x => new EnumListItemViewModel(x.Key, x.Value, false))) } });
                }
                else
                {
                    var targetValue = _enumDic[displayName];
                    if (targetValue.ContainsKey(entityUnqueName))
                    {
                        return;
                    }

                    targetValue.Add(entityUnqueName, new ObservableCollection<EnumListItemViewModel>(displayTexts.Select(x => new EnumListItemViewModel(x.Key, x.Value, false))));
                }
            }

            /// <summary>
            /// Enum定義の表示文字群を表示文字群を取得
            /// </summary>
            /// <param name="entityUnqueName">取得したいEnum条件項目を持ったエンティティ名</param>
            /// <param name="displayName">プロパティ表示Get文字列</param>
            /// <returns>Enum定義の表示文字群</returns>
            public ObservableCollection<EnumListItemViewModel> GetEnums(string entityUnqueName, string displayName)
            {
                // Null or blank arguments become the empty string so they can be used as
                // dictionary keys, which must not be null.
                if (string.IsNullOrWhiteSpace(displayName))
                {
                    displayName = string.Empty;
                }

                if (string.IsNullOrWhiteSpace(entityUnqueName))
                {
                    entityUnqueName = string.Empty;
                }

                // Returns null for an unknown display name. An unknown entity falls back to the
                // FirstOrDefault entry of that name's inner dictionary. For example, if only
                // entity X registered the name, asking for entity Y returns X's list.
                return !_enumDic.ContainsKey(displayName) ? null : 
                    (!_enumDic[displayName].ContainsKey(entityUnqueName) ? _enumDic[displayName].FirstOrDefault().Value : _enumDic[displayName][entityUnqueName]);
            }
        }

        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="uniqueName">ノードの一意（内部用）名</param>
        /// <param name="name">ノードの名前</param>
        /// <param name="displayTexts">Enum定義に指定された表示文字列群</param>
        /// <param name="parent">親ノード</param>
        /// <param name="targetEntityNames">このノードが使用されるローカルエンティティ集合</param>
        /// <param name="useDisplayText">Enumの値を文字列にして処理する場合はTrue。値をそのまま使う場合はFalse</param>
        public EnumFieldNode(string uniqueName, string name, Dictionary<int, string> displayTexts, IConditionNode parent, string[] targetEntityNames, bool useDisplayText = false) : base(uniqueName, name, NodeType.EnumField, targetEntityNames)
        {
            // Parent must be set before registering, because its UniqueName is the registry's
            // entity key. A null parent would throw on that access.
            SearchConditionGroupType = SearchConditionGroupType.Enum;
            Parent = parent;

            //エンティティグループ化されたEnumバージョンを追加
            EnumListItemManager.Instance.AddEnums(Parent.UniqueName, name, displayTexts);

            UseDisplayText = useDisplayText;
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
        /// Enumの値を文字列にして処理する場合はTrue。値をそのまま使う場合はFalse
        /// </summary>
        public bool UseDisplayText { get; }

        /// <summary>
        /// Enum定義の表示文字群を表示文字群を取得
        /// </summary>
        /// <param name="entityUnqueName">取得したいEnum条件項目を持ったエンティティ名</param>
        /// <returns>Enum定義の表示文字群</returns>
        internal ObservableCollection<EnumListItemViewModel> GetDisplayTexts(string entityUnqueName)
        {
            // The lookup uses this node's Name, so enum nodes with the same name share one
            // registry slot and are told apart only by entity. The collection returned is the
            // registry's own instance, so selection changes on its items are seen by every caller.
            return EnumListItemManager.Instance.GetEnums(entityUnqueName, Name);
        }

        /// <summary>
        /// 構築済み条件ViewModelの、表示文字の取得メソッド
        /// </summary>
        /// <param name="entityUnqueName">検索値が含まれるエンティティの名称</param>
        /// <param name="enumValue">Enumで定義された値</param>
        /// <returns>構築済み条件ViewModelの表示文字列</returns>
        public string GetEnumText(string entityUnqueName, int enumValue)
        {
            // Returns the empty string when there is no list or no item with that value. For
            // example, value 3 against items 1 and 2 gives empty text.
            return GetDisplayTexts(entityUnqueName)?.FirstOrDefault(x => x.EnumValue == enumValue)?.DisplayText ?? string.Empty;
        }
    }
}
