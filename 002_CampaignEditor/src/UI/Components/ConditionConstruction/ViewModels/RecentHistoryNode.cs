/*
 * Represents one removable, childless recent-history entry that wraps a single constructed search
 * condition. The base class receives a generated unique name, a display name made by passing the
 * condition through the shared text converter, and NodeType.RecentHistory. The node then derives
 * its tooltip from the condition and records an access number from the same static counter that
 * numbered the name.
 */
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Converter;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 最近の履歴を管理するノードを表します。
    /// </summary>
    internal sealed class RecentHistoryNode : ConditionNodeBase
    {
        /// <summary>
        /// 履歴ノードの識別子用ロックオブジェクトを表します。
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// 検索条件テキストコンバータを表します。
        /// </summary>
        private static readonly ConstructedConditionToTextConverter Converter = new ConstructedConditionToTextConverter();

        /// <summary>
        /// アイコンのパスを表す文字列を表します。
        /// </summary>
        private const string IconPath = "pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/recent_history_icon.png";

        /// <summary>
        /// 履歴ノードの識別子用カウンターを表します。
        /// </summary>
        private static int _id;

        /// <summary>
        /// 有効になる保存件数を表します。
        /// </summary>
        public const int KeepCount = 10;


        /// <summary>
        /// このノードの子要素を取得します。
        /// </summary>
        public override System.Collections.Generic.IEnumerable<IConditionNode> Children { get; } = new IConditionNode[0];


        /// <summary>
        /// <see cref="RecentHistoryNode"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="constructedCondition">設定された検索条件を指定します。</param>
        /// <param name="iconPath">アイコンのパスを指定します。</param>
        public RecentHistoryNode(ConstructedCondition constructedCondition, string iconPath = IconPath)
            : base(iconPath, string.Format("auto_{0}{1}", "RecentHistoryNode", Id), (Converter.Convert(constructedCondition, null, null, null))?.ToString(), NodeType.RecentHistory)
        {
            ConstructedCondition = constructedCondition;
            // The tooltip shows the preset's name when the condition came from a preset node.
            // Otherwise, including when ConditionNode is null and the comparison is false, it
            // joins the first display-formatted condition and the first display-formatted value
            // with a space.
            ToolTipText = constructedCondition.ConditionNode?.NodeType == NodeType.Preset ?
                constructedCondition.ConditionNode.Name : constructedCondition.GetDisplayFormatSearchCondition(0) + " " + constructedCondition.GetDisplayFormatSearchValue(0);
            // Reads the static counter directly rather than through Id, so it does not advance it.
            // When nodes are not constructed concurrently, this equals the number already in the
            // unique name, e.g. 3 for auto_RecentHistoryNode3.
            AccessId = _id;
        }


        /// <summary>
        /// 新しい識別子の番号を取得します。
        /// </summary>
        private static int Id
        {
            get
            {
                // The lock makes the increment and the read one step, so nodes created on
                // different threads get distinct numbers. The counter starts at 0, so the first
                // node is numbered 1, and it is separate from SaveNode's counter.
                lock (LockObject)
                {
                    _id++;
                    return _id;
                }
            }
        }

        /// <summary>
        /// 検索条件グループ種別を表します。
        /// </summary>
        public override SearchConditionGroupType SearchConditionGroupType { get; }

        /// <summary>
        /// 親要素のノードを取得または設定します。
        /// </summary>
        public override IConditionNode Parent { get; set; }

        /// <summary>
        /// そのノードが削除可能かを表す真偽値を取得します。
        /// </summary>
        public override bool CanRemove => true;


        /// <summary>
        /// そのノードに格納されている構築済み検索条件を取得します。
        /// </summary>
        public ConstructedCondition ConstructedCondition { get; }

        /// <summary>
        /// ノードのアクセスIDを取得します。
        /// </summary>
        public long AccessId { get; }
    }
}
