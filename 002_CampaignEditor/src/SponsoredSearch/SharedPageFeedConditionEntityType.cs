/*
 * Defines the condition items for shared page feeds. The constructor creates four
 * ConditionConstructionProperty instances, stores each in a getter-only property, and publishes
 * them through the inherited Properties array in creation order. The feed name and representative
 * URL use the Text group type, and the two identifiers use Id. All four read their field from the
 * SharedPageFeed entry of EntityTypeCollection.Instance and list only "SharedPageFeed" as their
 * entity name. Each LogicalName* member joins the master's LogicalName and an item's LogicalName
 * with an underscore when read.
 */
using System;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.EntityInfo;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Condition master for shared page feeds; all of its item state is fixed in the constructor.
    /// </summary>
    public class SharedPageFeedConditionEntityType : ConditionConstructionMaster
    {
        #region プロパティタイプインスタンス
        public ConditionConstructionProperty SharedPageFeed_PageFeedName { get; }
        public ConditionConstructionProperty SharedPageFeed_RepresentativeUrl { get; }
        public ConditionConstructionProperty SharedPageFeed_PageFeedId { get; }
        public ConditionConstructionProperty SharedPageFeed_PageFeedTrackId { get; }
        #endregion

        #region パラメータ
        /// <summary>
        /// Computed on each read rather than stored. For a master LogicalName "A" and an item
        /// LogicalName "B" it returns "A_B", and the three members below do the same for their own
        /// items.
        /// </summary>
        public string LogicalNamePageFeedName => LogicalName + "_" + SharedPageFeed_PageFeedName.LogicalName;
        public string LogicalNameRepresentativeUrl => LogicalName + "_" + SharedPageFeed_RepresentativeUrl.LogicalName;
        public string LogicalNamePageFeedId => LogicalName + "_" + SharedPageFeed_PageFeedId.LogicalName;
        public string LogicalNamePageFeedTrackId => LogicalName + "_" + SharedPageFeed_PageFeedTrackId.LogicalName;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// エンティティタイプに定義された操作項目を取り込む。
        /// </summary>
        /// <param name="masterName">ユニークな名称</param>
        /// <param name="getGroupName">論理名を取得する関数</param>
        /// <param name="getEntityName">GUIに表示する名称を取得する関数</param>
        /// <param name="searchEntityGroup">プレースホルダを処理するエンティティタイプリスト</param>

        internal SharedPageFeedConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup) :
            base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Fixed at four slots, one per item. Adding a fifth item without enlarging the array
            // makes its index assignment throw IndexOutOfRangeException, and a skipped index
            // leaves a null entry in Properties.
            ConditionConstructionProperty[] temp = new ConditionConstructionProperty[4];

            // masterName is passed both to the base constructor and to each item. The display-name
            // and custom-target-name arguments are lambdas, so their resources are read when
            // invoked, not during construction.
            SharedPageFeed_PageFeedName = new ConditionConstructionProperty("PageFeedName",
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedName,
                                                                        EntityTypeCollection.Instance.SharedPageFeed.PageFeedName,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedPageFeed" },
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedName_CustomTargetEntityNames);

            temp[0] = SharedPageFeed_PageFeedName;
            // The representative URL is matched as Text, the same as the feed name.
            SharedPageFeed_RepresentativeUrl = new ConditionConstructionProperty("RepresentativeUrl",
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_RepresentativeUrl,
                                                                        EntityTypeCollection.Instance.SharedPageFeed.RepresentativeUrl,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedPageFeed" },
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_RepresentativeUrl_CustomTargetEntityNames);

            temp[1] = SharedPageFeed_RepresentativeUrl;
            // PageFeedId and PageFeedTrackId both use the Id group type, unlike the two Text items
            // above.
            SharedPageFeed_PageFeedId = new ConditionConstructionProperty("PageFeedId",
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedId,
                                                                        EntityTypeCollection.Instance.SharedPageFeed.PageFeedId,
                                                                        SearchConditionGroupType.Id,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedPageFeed" },
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedId_CustomTargetEntityNames);

            temp[2] = SharedPageFeed_PageFeedId;
            // Like the other three items, this one lists "SharedPageFeed" as its only entity name.
            SharedPageFeed_PageFeedTrackId = new ConditionConstructionProperty("PageFeedTrackId",
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedTrackId,
                                                                        EntityTypeCollection.Instance.SharedPageFeed.PageFeedTrackId,
                                                                        SearchConditionGroupType.Id,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedPageFeed" },
                                                                        () => ConditionConstructionPropertyNames.SharedPageFeed_PageFeedTrackId_CustomTargetEntityNames);

            // Index 3 puts the track identifier last in Properties.
            temp[3] = SharedPageFeed_PageFeedTrackId;
            // Assigned only once every slot is filled, so Properties receives all four items in
            // index order.
            Properties = temp;
        }
        #endregion
    }
}
