/*
 * Represents a removable saved search that keeps its own copy of a set of constructed conditions.
 * Two independent static counters are used: one numbers the generated unique name once per
 * instance, and the other stamps AccessId at construction and on each Access call. A larger
 * AccessId therefore marks a more recently used node. The tooltip is built once, at construction.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Converter;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 保存された検索条件を管理するノードを表します。
    /// </summary>
    public sealed class SaveNode : ConditionNodeBase
    {
        /// <summary>
        /// 保存ノードの識別子用ロックオブジェクトを表します。
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// アクセスIDのナンバリング用ロックオブジェクトを表します。
        /// </summary>
        private static readonly object AccessIdCounterLockObject = new object();

        /// <summary>
        /// アイコンのパスを表す文字列を表します。
        /// </summary>
        private const string IconPath = "pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/save_icon.png";

        /// <summary>
        /// 保存ノードの識別子用カウンター を表します。
        /// </summary>
        private static int _id;

        /// <summary>
        /// アクセスIDのカウンタ—を表します。
        /// </summary>
        private static int _accessIdCounter;


        /// <summary>
        /// このノードの子要素を取得します。
        /// </summary>
        public override IEnumerable<IConditionNode> Children { get; } = new List<IConditionNode>();


        /// <summary>
        /// <see cref="SaveNode"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="name">名前を指定します。</param>
        /// <param name="constructedConditions">検索条件構築データを格納する<see cref="ConstructedCondition"/>の列挙コレクションを指定します。</param>
        /// <param name="iconPath">アイコンのパスを指定します。</param>
        public SaveNode(string name, IEnumerable<ConstructedCondition> constructedConditions, string iconPath = IconPath)
            : base(iconPath, string.Format("auto_{0}{1}", "SaveNode", Id), name, NodeType.Save)
        {
            // Stamping here gives a new node a larger AccessId than any node stamped before it.
            // For example, nodes A and B created in turn get 1 and 2, and a later A.Access() moves
            // A to 3, ahead of B.
            Access();
            var list = new List<ConstructedCondition>();
            // Copying into a new list means later changes to the caller's collection are not seen
            // here. AddRange enumerates the input once and throws ArgumentNullException when it is
            // null.
            list.AddRange(constructedConditions);
            ConstructedConditions = list;
            // Where is deferred and runs only when the tooltip below is joined. Skipping
            // conditions without a ConditionNode keeps the NodeType lookup from dereferencing
            // null.
            var constructedCondition = ConstructedConditions.Where(condition => condition.ConditionNode != null);
            // IsInvalid is evaluated over the copy just stored. If any condition is invalid, the
            // node name is formatted into a warning message. Otherwise each remaining condition
            // contributes its preset name, or its first display condition and value, joined by
            // spaces; e.g. preset P followed by condition C with value V gives "P C V".
            ToolTipText = IsInvalid ? string.Format(Message.Content_Exclamation_SearchSelectInvalidSaveNodeMessage, name)
                : string.Join(" ", constructedCondition.Select(condition => condition.ConditionNode.NodeType == NodeType.Preset ? condition.ConditionNode.Name : condition.GetDisplayFormatSearchCondition(0) + " " + condition.GetDisplayFormatSearchValue(0)));
            ChangeExpand = new RelayCommand(() => { IsExpand = !IsExpand; });
        }


        /// <summary>
        /// 新しい識別子の番号を取得します。
        /// </summary>
        private static int Id
        {
            get
            {
                // Each counter has its own lock, so naming and access stamping never wait on each
                // other. Inside the lock the increment and the read happen as one step, and
                // numbering starts at 1.
                lock (LockObject)
                {
                    _id++;
                    return _id;
                }
            }
        }

        /// <summary>
        /// 新しいアクセスIDの番号を取得します。
        /// </summary>
        private static int AccessIdCounter
        {
            get
            {
                lock (AccessIdCounterLockObject)
                {
                    _accessIdCounter++;
                    return _accessIdCounter;
                }
            }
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
        public override bool CanRemove => true;

        /// <summary>
        /// 演算子が必要不可欠かを取得します。
        /// </summary>
        public override bool IsNecessaryOperator => false;

        /// <summary>
        /// ノードを削除する直前に表示させるメッセージを取得します。
        /// </summary>
        public override string ConfirmRemoveMessage => Message.Content_Label_SearchRemoveSaveDataMessage;

        /// <summary>
        /// 子要素の展開と折りたたみを変更するためのコマンドを取得します。
        /// </summary>
        public override RelayCommand ChangeExpand { get; }

        /// <summary>
        /// このノードに保存されている<see cref="ConstructedCondition"/>の列挙コレクションを取得します。
        /// </summary>
        public IEnumerable<ConstructedCondition> ConstructedConditions { get; }

        /// <summary>
        /// アクセスの順番を表現する番号を取得します。
        /// </summary>
        public long AccessId { get; private set; }

        /// <summary>
        /// 無効なノードかを取得します。
        /// </summary>
        public bool IsInvalid => ConstructedConditions?.Any(x => x.IsInvalid) == true;


        /// <summary>
        /// アクセスのデータを更新します。
        /// </summary>
        public void Access()
        {
            // Each call takes a fresh number, even for the same node, so AccessId only grows and
            // reflects the latest access across all SaveNode instances.
            AccessId = AccessIdCounter;
        }
    }
}
