/*
 * Defines the search-condition master for the FeedItemPhoneNumber entity by building fifteen
 * condition properties in its constructor. Each property is kept in its own read-only-outside
 * property and in the inherited Properties array, so both refer to the same instances. The
 * LogicalName getters join the master's LogicalName, an underscore and the property's LogicalName.
 * For example, a master LogicalName of "A" and a property LogicalName of "B" give "A_B". These
 * getters read properties the constructor assigns, so they depend on construction having finished.
 */
using System;

using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// FeedItemPhoneNumberエンティティ条件式エンティティ種別クラスです。
    /// </summary>
    public class FeedItemPhoneNumberConditionEntityType : ConditionConstructionMaster
    {

        #region プロパティ定義

        /// <summary>
        /// プロパティ「Format」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_Format { get; private set; }

        /// <summary>
        /// プロパティ「CampaignName」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_CampaignName { get; private set; }

        /// <summary>
        /// プロパティ「AdGroupName」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_AdGroupName { get; private set; }

        /// <summary>
        /// プロパティ「UserStatus」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_UserStatus { get; private set; }

        /// <summary>
        /// プロパティ「FeedAttributePhoneValue」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_FeedAttributePhoneValue { get; private set; }

        /// <summary>
        /// プロパティ「ReviewFeedAttributePhoneValue」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_ReviewFeedAttributePhoneValue { get; private set; }

        /// <summary>
        /// プロパティ「StartDate」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_StartDate { get; private set; }

        /// <summary>
        /// プロパティ「EndDate」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_EndDate { get; private set; }

        /// <summary>
        /// プロパティ「Scheduling」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_Scheduling { get; private set; }

        /// <summary>
        /// プロパティ「CampaignId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_CampaignId { get; private set; }

        /// <summary>
        /// プロパティ「AdGroupId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_AdGroupId { get; private set; }

        /// <summary>
        /// プロパティ「FeedItemId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_FeedItemId { get; private set; }

        /// <summary>
        /// プロパティ「CampaignTrackId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_CampaignTrackId { get; private set; }

        /// <summary>
        /// プロパティ「AdGroupTrackId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_AdGroupTrackId { get; private set; }

        /// <summary>
        /// プロパティ「FeedItemTrackId」
        /// </summary>
        public ConditionConstructionProperty FeedItemPhoneNumber_FeedItemTrackId { get; private set; }

        #endregion

        #region プロパティ名の集約

        /// <summary>
        /// プロパティ「Format」の論理名（フル：「FeedItemPhoneNumber_Format」）
        /// </summary>
        public string LogicalNameFormat { get { return LogicalName + "_" + FeedItemPhoneNumber_Format.LogicalName; } }

        /// <summary>
        /// プロパティ「CampaignName」の論理名（フル：「FeedItemPhoneNumber_CampaignName」）
        /// </summary>
        public string LogicalNameCampaignName { get { return LogicalName + "_" + FeedItemPhoneNumber_CampaignName.LogicalName; } }

        /// <summary>
        /// プロパティ「AdGroupName」の論理名（フル：「FeedItemPhoneNumber_AdGroupName」）
        /// </summary>
        public string LogicalNameAdGroupName { get { return LogicalName + "_" + FeedItemPhoneNumber_AdGroupName.LogicalName; } }

        /// <summary>
        /// プロパティ「UserStatus」の論理名（フル：「FeedItemPhoneNumber_UserStatus」）
        /// </summary>
        public string LogicalNameUserStatus { get { return LogicalName + "_" + FeedItemPhoneNumber_UserStatus.LogicalName; } }

        /// <summary>
        /// プロパティ「FeedAttributePhoneValue」の論理名（フル：「FeedItemPhoneNumber_FeedAttributePhoneValue」）
        /// </summary>
        public string LogicalNameFeedAttributePhoneValue { get { return LogicalName + "_" + FeedItemPhoneNumber_FeedAttributePhoneValue.LogicalName; } }

        /// <summary>
        /// プロパティ「ReviewFeedAttributePhoneValue」の論理名（フル：「FeedItemPhoneNumber_ReviewFeedAttributePhoneValue」）
        /// </summary>
        public string LogicalNameReviewFeedAttributePhoneValue { get { return LogicalName + "_" + FeedItemPhoneNumber_ReviewFeedAttributePhoneValue.LogicalName; } }

        /// <summary>
        /// プロパティ「StartDate」の論理名（フル：「FeedItemPhoneNumber_StartDate」）
        /// </summary>
        public string LogicalNameStartDate { get { return LogicalName + "_" + FeedItemPhoneNumber_StartDate.LogicalName; } }

        /// <summary>
        /// プロパティ「EndDate」の論理名（フル：「FeedItemPhoneNumber_EndDate」）
        /// </summary>
        public string LogicalNameEndDate { get { return LogicalName + "_" + FeedItemPhoneNumber_EndDate.LogicalName; } }

        /// <summary>
        /// プロパティ「Scheduling」の論理名（フル：「FeedItemPhoneNumber_Scheduling」）
        /// </summary>
        public string LogicalNameScheduling { get { return LogicalName + "_" + FeedItemPhoneNumber_Scheduling.LogicalName; } }

        /// <summary>
        /// プロパティ「CampaignId」の論理名（フル：「FeedItemPhoneNumber_CampaignId」）
        /// </summary>
        public string LogicalNameCampaignId { get { return LogicalName + "_" + FeedItemPhoneNumber_CampaignId.LogicalName; } }

        /// <summary>
        /// プロパティ「AdGroupId」の論理名（フル：「FeedItemPhoneNumber_AdGroupId」）
        /// </summary>
        public string LogicalNameAdGroupId { get { return LogicalName + "_" + FeedItemPhoneNumber_AdGroupId.LogicalName; } }

        /// <summary>
        /// プロパティ「FeedItemId」の論理名（フル：「FeedItemPhoneNumber_FeedItemId」）
        /// </summary>
        public string LogicalNameFeedItemId { get { return LogicalName + "_" + FeedItemPhoneNumber_FeedItemId.LogicalName; } }

        /// <summary>
        /// プロパティ「CampaignTrackId」の論理名（フル：「FeedItemPhoneNumber_CampaignTrackId」）
        /// </summary>
        public string LogicalNameCampaignTrackId { get { return LogicalName + "_" + FeedItemPhoneNumber_CampaignTrackId.LogicalName; } }

        /// <summary>
        /// プロパティ「AdGroupTrackId」の論理名（フル：「FeedItemPhoneNumber_AdGroupTrackId」）
        /// </summary>
        public string LogicalNameAdGroupTrackId { get { return LogicalName + "_" + FeedItemPhoneNumber_AdGroupTrackId.LogicalName; } }

        /// <summary>
        /// プロパティ「FeedItemTrackId」の論理名（フル：「FeedItemPhoneNumber_FeedItemTrackId」）
        /// </summary>
        public string LogicalNameFeedItemTrackId { get { return LogicalName + "_" + FeedItemPhoneNumber_FeedItemTrackId.LogicalName; } }

        #endregion

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        internal FeedItemPhoneNumberConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each assignment both sets its named property and yields the same instance into the
            // array, so array order follows the member order from Format through FeedItemTrackId.
            // The condition type is fixed per property: Format and UserStatus are Enum, StartDate
            // and EndDate are Date, the five Id properties are Number, and the rest are Text.
            // Every entity-name list includes "FeedItemPhoneNumber", and the CampaignName and
            // CampaignId lists are the same fourteen names. Display names are passed as lambdas,
            // so ConditionConstructionPropertyNames is read when each delegate runs rather than
            // here.
            Properties = new ConditionConstructionProperty[] {
                FeedItemPhoneNumber_Format = new ConditionConstructionProperty("Format", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_Format, EntityTypeCollection.Instance.FeedItemPhoneNumber.ExtensionType, SearchConditionGroupType.Enum, true, false, masterName, new string[]{"SharedQuickLink","SharedPhoneNumber","SharedCallout","SharedStructuredSnippet","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","FeedItemStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_Format_CustomTargetEntityNames),
                FeedItemPhoneNumber_CampaignName = new ConditionConstructionProperty("CampaignName", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignName, EntityTypeCollection.Instance.FeedItemPhoneNumber.CampaignName, SearchConditionGroupType.Text, true, false, masterName, new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignName_CustomTargetEntityNames),
                FeedItemPhoneNumber_AdGroupName = new ConditionConstructionProperty("AdGroupName", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupName, EntityTypeCollection.Instance.FeedItemPhoneNumber.AdGroupName, SearchConditionGroupType.Text, true, false, masterName, new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupName_CustomTargetEntityNames),
                FeedItemPhoneNumber_UserStatus = new ConditionConstructionProperty("UserStatus", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_UserStatus, EntityTypeCollection.Instance.FeedItemPhoneNumber.UserStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","GeoTarget","RetargetingListAssociations","PageFeedTarget","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","FeedItemStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_UserStatus_CustomTargetEntityNames),
                FeedItemPhoneNumber_FeedAttributePhoneValue = new ConditionConstructionProperty("FeedAttributePhoneValue", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedAttributePhoneValue, EntityTypeCollection.Instance.FeedItemPhoneNumber.FeedAttributePhoneValue, SearchConditionGroupType.Text, true, false, masterName, new string[]{"FeedItemPhoneNumber","SharedPhoneNumber"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedAttributePhoneValue_CustomTargetEntityNames),
                FeedItemPhoneNumber_ReviewFeedAttributePhoneValue = new ConditionConstructionProperty("ReviewFeedAttributePhoneValue", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_ReviewFeedAttributePhoneValue, EntityTypeCollection.Instance.FeedItemPhoneNumber.ReviewFeedAttributePhoneValue, SearchConditionGroupType.Text, true, false, masterName, new string[]{"FeedItemPhoneNumber","SharedPhoneNumber"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_ReviewFeedAttributePhoneValue_CustomTargetEntityNames),
                FeedItemPhoneNumber_StartDate = new ConditionConstructionProperty("StartDate", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_StartDate, EntityTypeCollection.Instance.FeedItemPhoneNumber.StartDate, SearchConditionGroupType.Date, true, false, masterName, new string[]{"Campaign","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","SharedQuickLink","SharedPhoneNumber","SharedCallout","RetargetingList","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_StartDate_CustomTargetEntityNames),
                FeedItemPhoneNumber_EndDate = new ConditionConstructionProperty("EndDate", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_EndDate, EntityTypeCollection.Instance.FeedItemPhoneNumber.EndDate, SearchConditionGroupType.Date, true, false, masterName, new string[]{"Campaign","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","SharedQuickLink","SharedPhoneNumber","SharedCallout","RetargetingList","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_EndDate_CustomTargetEntityNames),
                FeedItemPhoneNumber_Scheduling = new ConditionConstructionProperty("Scheduling", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_Scheduling, EntityTypeCollection.Instance.FeedItemPhoneNumber.Scheduling, SearchConditionGroupType.Text, true, false, masterName, new string[]{"FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_Scheduling_CustomTargetEntityNames),
                FeedItemPhoneNumber_CampaignId = new ConditionConstructionProperty("CampaignId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignId, EntityTypeCollection.Instance.FeedItemPhoneNumber.CampaignId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignId_CustomTargetEntityNames),
                FeedItemPhoneNumber_AdGroupId = new ConditionConstructionProperty("AdGroupId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupId, EntityTypeCollection.Instance.FeedItemPhoneNumber.AdGroupId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupId_CustomTargetEntityNames),
                FeedItemPhoneNumber_FeedItemId = new ConditionConstructionProperty("FeedItemId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedItemId, EntityTypeCollection.Instance.FeedItemPhoneNumber.FeedItemId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedItemId_CustomTargetEntityNames),
                FeedItemPhoneNumber_CampaignTrackId = new ConditionConstructionProperty("CampaignTrackId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignTrackId, EntityTypeCollection.Instance.FeedItemPhoneNumber.CampaignTrackId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","FeedItemStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_CampaignTrackId_CustomTargetEntityNames),
                FeedItemPhoneNumber_AdGroupTrackId = new ConditionConstructionProperty("AdGroupTrackId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupTrackId, EntityTypeCollection.Instance.FeedItemPhoneNumber.AdGroupTrackId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_AdGroupTrackId_CustomTargetEntityNames),
                FeedItemPhoneNumber_FeedItemTrackId = new ConditionConstructionProperty("FeedItemTrackId", () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedItemTrackId, EntityTypeCollection.Instance.FeedItemPhoneNumber.FeedItemTrackId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.FeedItemPhoneNumber_FeedItemTrackId_CustomTargetEntityNames),
            };
        }
    }
}
