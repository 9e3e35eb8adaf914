/*
 * Builds sixteen searchable condition properties for one entity type and registers them with the
 * ConditionConstructionMaster base. The constructor hands its four arguments to the base, then
 * creates one ConditionConstructionProperty per field. Each instance is stored both in its own
 * get-only property and, in a fixed order, in the base Properties array. Each property pairs a
 * name string, a deferred resource lookup for its display text, a column value read from
 * EntityTypeCollection.Instance.FeedItemCallout, a SearchConditionGroupType and a list of entity
 * names. The LogicalName* accessors read those properties, so they depend on the constructor
 * having assigned them.
 */
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Adds only the per-field ConditionConstructionProperty instances and the prefixed names
    /// derived from them. Members such as LogicalName and Properties come from
    /// ConditionConstructionMaster.
    /// </summary>
    public class FeedItemCalloutConditionEntityType :
        UI.Controls.ConditionConstruction.Common.ConditionConstructionMaster
    {
        /// <summary>
        /// Enum-grouped condition on FeedItemCallout.ExtensionType. Its entity list holds the four
        /// Shared* and four FeedItem* names (QuickLink, PhoneNumber, Callout, StructuredSnippet).
        /// Scheduling, FeedItemId and FeedItemTrackId use the same set in a different order.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_Format { get; }
        /// <summary>
        /// Recomputed on every read rather than cached, joining with an underscore. With a base
        /// LogicalName of M and a property LogicalName of Format, the result is M_Format. Every
        /// LogicalName* accessor below follows this pattern for its own property, so changing
        /// either side changes the derived name.
        /// </summary>
        public string LogicalNameFormat => base.LogicalName + "_" + FeedItemCallout_Format.LogicalName;
        /// <summary>
        /// Text condition on FeedItemCallout.CampaignName. Its fourteen-name entity list, running
        /// from Campaign through PageFeedTarget and including GeoTarget, DayOfTheWeekTimeZone and
        /// CampaignSharedSet, is identical to the one CampaignId uses.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_CampaignName { get; }
        public string LogicalNameCampaignName => base.LogicalName + "_" + FeedItemCallout_CampaignName.LogicalName;
        /// <summary>
        /// Text condition on FeedItemCallout.AdGroupName. Its ten-name list matches AdGroupId's and
        /// equals the CampaignName list without Campaign, GeoTarget, DayOfTheWeekTimeZone and
        /// CampaignSharedSet.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_AdGroupName { get; }
        public string LogicalNameAdGroupName => base.LogicalName + "_" + FeedItemCallout_AdGroupName.LogicalName;
        /// <summary>
        /// Enum condition on FeedItemCallout.UserStatus. Its eleven-name list combines Campaign,
        /// AdGroup, AdGroupAd, AdGroupCriterion, GeoTarget, RetargetingListAssociations and
        /// PageFeedTarget with the four FeedItem* names, and contains no Shared* name.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_UserStatus { get; }
        public string LogicalNameUserStatus => base.LogicalName + "_" + FeedItemCallout_UserStatus.LogicalName;
        /// <summary>
        /// The column read here is FeedItemCallout.FeedAttributeTextValue. Its list holds only
        /// FeedItemCallout and SharedCallout, which together with the review variant below makes it
        /// the narrowest of the sixteen.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_FeedAttributeCalloutValue { get; }
        public string LogicalNameFeedAttributeCalloutValue => base.LogicalName + "_" + FeedItemCallout_FeedAttributeCalloutValue.LogicalName;
        /// <summary>
        /// Same shape as FeedItemCallout_FeedAttributeCalloutValue, Text-grouped with the same
        /// two-name list, but reading FeedItemCallout.ReviewFeedAttributeTextValue.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_ReviewFeedAttributeCalloutValue { get; }
        public string LogicalNameReviewFeedAttributeCalloutValue => base.LogicalName + "_" + FeedItemCallout_ReviewFeedAttributeCalloutValue.LogicalName;
        /// <summary>
        /// Enum condition on FeedItemCallout.DevicePreference. Its seven-name list covers AdGroupAd
        /// plus the QuickLink, Callout and StructuredSnippet entities in both FeedItem and Shared
        /// forms, with no PhoneNumber entity.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_DevicePreference { get; }
        public string LogicalNameDevicePreference => base.LogicalName + "_" + FeedItemCallout_DevicePreference.LogicalName;
        /// <summary>
        /// First of the two Date-grouped conditions. StartDate and EndDate share an identical
        /// eleven-name list that adds Campaign, RetargetingList and RetargetingListAssociations to
        /// the eight FeedItem* and Shared* names.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_StartDate { get; }
        public string LogicalNameStartDate => base.LogicalName + "_" + FeedItemCallout_StartDate.LogicalName;
        /// <summary>
        /// Date-grouped counterpart of StartDate, reading FeedItemCallout.EndDate with the same
        /// eleven-name list.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_EndDate { get; }
        public string LogicalNameEndDate => base.LogicalName + "_" + FeedItemCallout_EndDate.LogicalName;
        /// <summary>
        /// Text-grouped condition on FeedItemCallout.Scheduling. Its list is the eight FeedItem*
        /// and Shared* names, identical to the lists of FeedItemId and FeedItemTrackId.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_Scheduling { get; }
        public string LogicalNameScheduling => base.LogicalName + "_" + FeedItemCallout_Scheduling.LogicalName;
        /// <summary>
        /// First of six Id-grouped conditions. It reads FeedItemCallout.CampaignId and uses the
        /// same fourteen-name list as CampaignName.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_CampaignId { get; }
        public string LogicalNameCampaignId => base.LogicalName + "_" + FeedItemCallout_CampaignId.LogicalName;
        /// <summary>
        /// Id condition on FeedItemCallout.AdGroupId, with the same ten-name list as AdGroupName.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_AdGroupId { get; }
        public string LogicalNameAdGroupId => base.LogicalName + "_" + FeedItemCallout_AdGroupId.LogicalName;
        /// <summary>
        /// Id condition on FeedItemCallout.FeedItemId, limited to the eight FeedItem* and Shared*
        /// names.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_FeedItemId { get; }
        public string LogicalNameFeedItemId => base.LogicalName + "_" + FeedItemCallout_FeedItemId.LogicalName;
        /// <summary>
        /// Id condition on FeedItemCallout.CampaignTrackId. Its eleven-name list is the CampaignId
        /// list without CampaignCriterion, CampaignSharedSet and PageFeedTarget, so the two lists
        /// differ even though both are campaign Ids.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_CampaignTrackId { get; }
        public string LogicalNameCampaignTrackId => base.LogicalName + "_" + FeedItemCallout_CampaignTrackId.LogicalName;
        /// <summary>
        /// Id condition on FeedItemCallout.AdGroupTrackId. Its eight names are the AdGroupId list
        /// minus CampaignCriterion and PageFeedTarget.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_AdGroupTrackId { get; }
        public string LogicalNameAdGroupTrackId => base.LogicalName + "_" + FeedItemCallout_AdGroupTrackId.LogicalName;
        /// <summary>
        /// Last Id condition and last array entry. It reads FeedItemCallout.FeedItemTrackId with
        /// the same eight-name list as FeedItemId.
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty FeedItemCallout_FeedItemTrackId { get; }
        /// <summary>
        /// Like every LogicalName* accessor, this dereferences its property, so it gives a result
        /// only after the constructor has assigned FeedItemCallout_FeedItemTrackId.
        /// </summary>
        public string LogicalNameFeedItemTrackId => base.LogicalName + "_" + FeedItemCallout_FeedItemTrackId.LogicalName;

        /// <summary>
        /// Internal, so instances are created only within this assembly. The four arguments reach
        /// the base constructor first. masterName is then also passed to every property, tying each
        /// one to this master. getGroupName and getEntityName are delegates, so their values are
        /// produced whenever they are invoked, not when they are passed here.
        /// </summary>
        internal FeedItemCalloutConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is created inside the initializer, so each get-only property and its
            // slot in Properties refer to the same instance. The array order, Format first through
            // FeedItemTrackId last, is the order the base receives. Every call passes the same
            // true, false pair. Its two lambdas defer the ConditionConstructionPropertyNames
            // lookups for the display name and for ..._CustomTargetEntityNames until they are
            // invoked, rather than reading them during construction. Every entity list includes
            // FeedItemCallout.
            base.Properties = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty[]
            {
                FeedItemCallout_Format = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("Format", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_Format, EntityTypeCollection.Instance.FeedItemCallout.ExtensionType, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false, masterName, new string[] { "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "SharedStructuredSnippet", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_Format_CustomTargetEntityNames),
                FeedItemCallout_CampaignName = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("CampaignName", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignName, EntityTypeCollection.Instance.FeedItemCallout.CampaignName, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignName_CustomTargetEntityNames),
                FeedItemCallout_AdGroupName = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("AdGroupName", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupName, EntityTypeCollection.Instance.FeedItemCallout.AdGroupName, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false, masterName, new string[] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupName_CustomTargetEntityNames),
                FeedItemCallout_UserStatus = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("UserStatus", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_UserStatus, EntityTypeCollection.Instance.FeedItemCallout.UserStatus, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "GeoTarget", "RetargetingListAssociations", "PageFeedTarget", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_UserStatus_CustomTargetEntityNames),
                FeedItemCallout_FeedAttributeCalloutValue = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("FeedAttributeCalloutValue", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedAttributeCalloutValue, EntityTypeCollection.Instance.FeedItemCallout.FeedAttributeTextValue, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false, masterName, new string[] { "FeedItemCallout", "SharedCallout" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedAttributeCalloutValue_CustomTargetEntityNames),
                FeedItemCallout_ReviewFeedAttributeCalloutValue = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("ReviewFeedAttributeCalloutValue", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_ReviewFeedAttributeCalloutValue, EntityTypeCollection.Instance.FeedItemCallout.ReviewFeedAttributeTextValue, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false, masterName, new string[] { "FeedItemCallout", "SharedCallout" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_ReviewFeedAttributeCalloutValue_CustomTargetEntityNames),
                FeedItemCallout_DevicePreference = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("DevicePreference", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_DevicePreference, EntityTypeCollection.Instance.FeedItemCallout.DevicePreference, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false, masterName, new string[] { "AdGroupAd", "FeedItemQuickLink", "FeedItemCallout", "SharedQuickLink", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_DevicePreference_CustomTargetEntityNames),
                FeedItemCallout_StartDate = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("StartDate", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_StartDate, EntityTypeCollection.Instance.FeedItemCallout.StartDate, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_StartDate_CustomTargetEntityNames),
                FeedItemCallout_EndDate = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("EndDate", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_EndDate, EntityTypeCollection.Instance.FeedItemCallout.EndDate, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_EndDate_CustomTargetEntityNames),
                FeedItemCallout_Scheduling = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("Scheduling", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_Scheduling, EntityTypeCollection.Instance.FeedItemCallout.Scheduling, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false, masterName, new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_Scheduling_CustomTargetEntityNames),
                FeedItemCallout_CampaignId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("CampaignId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignId, EntityTypeCollection.Instance.FeedItemCallout.CampaignId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignId_CustomTargetEntityNames),
                FeedItemCallout_AdGroupId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("AdGroupId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupId, EntityTypeCollection.Instance.FeedItemCallout.AdGroupId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupId_CustomTargetEntityNames),
                FeedItemCallout_FeedItemId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("FeedItemId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedItemId, EntityTypeCollection.Instance.FeedItemCallout.FeedItemId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedItemId_CustomTargetEntityNames),
                FeedItemCallout_CampaignTrackId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("CampaignTrackId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignTrackId, EntityTypeCollection.Instance.FeedItemCallout.CampaignTrackId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "FeedItemStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_CampaignTrackId_CustomTargetEntityNames),
                FeedItemCallout_AdGroupTrackId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("AdGroupTrackId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupTrackId, EntityTypeCollection.Instance.FeedItemCallout.AdGroupTrackId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_AdGroupTrackId_CustomTargetEntityNames),
                FeedItemCallout_FeedItemTrackId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty("FeedItemTrackId", () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedItemTrackId, EntityTypeCollection.Instance.FeedItemCallout.FeedItemTrackId, UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false, masterName, new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.FeedItemCallout_FeedItemTrackId_CustomTargetEntityNames)
            };
        }
    }
}
