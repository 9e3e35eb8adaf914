/*
 * Describes the fields of structured-snippet feed items that search conditions can be built on, as
 * one master entity type holding eighteen property descriptors. The internal constructor passes
 * its four arguments to the base master, then creates each descriptor and stores it both in its
 * own get-only property and in the inherited Properties array. Each descriptor pairs a column from
 * EntityTypeCollection.Instance.FeedItemStructuredSnippet with a value kind, this master's name
 * and a list of entity names it also applies to. The LogicalName* properties at the end join the
 * master's LogicalName to each descriptor's LogicalName, so they rely on the constructor having
 * filled every property.
 */
using System;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Condition Construction - FeedItemStructuredSnippet (Master Entity Type)
    /// </summary>
    public class FeedItemStructuredSnippetConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Create new instance - constructor
        /// </summary>
        internal FeedItemStructuredSnippetConditionEntityType(
            string masterName,
            Func<string> getGroupName,
            Func<string> getEntityName,
            string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each assignment inside the array initializer evaluates to the instance it assigns,
            // so the named property and the matching Properties element are the same object, and
            // Properties keeps exactly this order. The kinds split into five Enum, five Text, two
            // Date and six Number descriptors. Display names and custom target names are passed as
            // lambdas, so their text is read when the delegate runs, not here. The first boolean
            // is true for all eighteen; the second is true only for the two Header descriptors.
            Properties = new[] {
            FeedItemStructuredSnippet_Format = new ConditionConstructionProperty("Format", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_Format, EntityTypeCollection.Instance.FeedItemStructuredSnippet.ExtensionType, SearchConditionGroupType.Enum, true, false, masterName, new [] { "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "SharedStructuredSnippet", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_Format_CustomTargetEntityNames),
            FeedItemStructuredSnippet_CampaignName = new ConditionConstructionProperty("CampaignName", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignName, EntityTypeCollection.Instance.FeedItemStructuredSnippet.CampaignName, SearchConditionGroupType.Text, true, false, masterName, new [] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignName_CustomTargetEntityNames),
            FeedItemStructuredSnippet_AdGroupName = new ConditionConstructionProperty("AdGroupName", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupName, EntityTypeCollection.Instance.FeedItemStructuredSnippet.AdGroupName, SearchConditionGroupType.Text, true, false, masterName, new [] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet", "PageFeedTarget", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupName_CustomTargetEntityNames),
            FeedItemStructuredSnippet_UserStatus = new ConditionConstructionProperty("UserStatus", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_UserStatus, EntityTypeCollection.Instance.FeedItemStructuredSnippet.UserStatus, SearchConditionGroupType.Enum, true, false, masterName, new [] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "GeoTarget", "RetargetingListAssociations", "PageFeedTarget", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_UserStatus_CustomTargetEntityNames),
            FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader = new ConditionConstructionProperty("FeedAttributeStructuredSnippetHeader", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader, EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetHeader, SearchConditionGroupType.Enum, true, true, masterName, new [] { "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader_CustomTargetEntityNames),
            FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader = new ConditionConstructionProperty("ReviewFeedAttributeStructuredSnippetHeader", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader, EntityTypeCollection.Instance.FeedItemStructuredSnippet.ReviewFeedAttributeStructuredSnippetHeader, SearchConditionGroupType.Enum, true, true, masterName, new [] { "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader_CustomTargetEntityNames),
            FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues = new ConditionConstructionProperty("FeedAttributeStructuredSnippetValues", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues, EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetValues, SearchConditionGroupType.Text, true, false, masterName, new [] { "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues_CustomTargetEntityNames),
            FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues = new ConditionConstructionProperty("ReviewFeedAttributeStructuredSnippetValues", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues, EntityTypeCollection.Instance.FeedItemStructuredSnippet.ReviewFeedAttributeStructuredSnippetValues, SearchConditionGroupType.Text, true, false, masterName, new [] { "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues_CustomTargetEntityNames),
            FeedItemStructuredSnippet_DevicePreference = new ConditionConstructionProperty("DevicePreference", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_DevicePreference, EntityTypeCollection.Instance.FeedItemStructuredSnippet.DevicePreference, SearchConditionGroupType.Enum, true, false, masterName, new [] { "AdGroupAd", "FeedItemQuickLink", "FeedItemCallout", "SharedQuickLink", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_DevicePreference_CustomTargetEntityNames),
            FeedItemStructuredSnippet_StartDate = new ConditionConstructionProperty("StartDate", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_StartDate, EntityTypeCollection.Instance.FeedItemStructuredSnippet.StartDate, SearchConditionGroupType.Date, true, false, masterName, new [] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_StartDate_CustomTargetEntityNames),
            FeedItemStructuredSnippet_EndDate = new ConditionConstructionProperty("EndDate", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_EndDate, EntityTypeCollection.Instance.FeedItemStructuredSnippet.EndDate, SearchConditionGroupType.Date, true, false, masterName, new [] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_EndDate_CustomTargetEntityNames),
            FeedItemStructuredSnippet_Scheduling = new ConditionConstructionProperty("Scheduling", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_Scheduling, EntityTypeCollection.Instance.FeedItemStructuredSnippet.Scheduling, SearchConditionGroupType.Text, true, false, masterName, new [] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_Scheduling_CustomTargetEntityNames),
            FeedItemStructuredSnippet_CampaignId = new ConditionConstructionProperty("CampaignId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.CampaignId, SearchConditionGroupType.Number, true, false, masterName, new [] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignId_CustomTargetEntityNames),
            FeedItemStructuredSnippet_AdGroupId = new ConditionConstructionProperty("AdGroupId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.AdGroupId, SearchConditionGroupType.Number, true, false, masterName, new [] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet", "PageFeedTarget", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupId_CustomTargetEntityNames),
            FeedItemStructuredSnippet_FeedItemId = new ConditionConstructionProperty("FeedItemId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedItemId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedItemId, SearchConditionGroupType.Number, true, false, masterName, new [] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedItemId_CustomTargetEntityNames),
            FeedItemStructuredSnippet_CampaignTrackId = new ConditionConstructionProperty("CampaignTrackId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignTrackId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.CampaignTrackId, SearchConditionGroupType.Number, true, false, masterName, new [] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "FeedItemStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_CampaignTrackId_CustomTargetEntityNames),
            FeedItemStructuredSnippet_AdGroupTrackId = new ConditionConstructionProperty("AdGroupTrackId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupTrackId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.AdGroupTrackId, SearchConditionGroupType.Number, true, false, masterName, new [] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "FeedItemStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_AdGroupTrackId_CustomTargetEntityNames),
            FeedItemStructuredSnippet_FeedItemTrackId = new ConditionConstructionProperty("FeedItemTrackId", () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedItemTrackId, EntityTypeCollection.Instance.FeedItemStructuredSnippet.FeedItemTrackId, SearchConditionGroupType.Number, true, false, masterName, new [] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet", }, () => ConditionConstructionPropertyNames.FeedItemStructuredSnippet_FeedItemTrackId_CustomTargetEntityNames),
            };
        }

        /// <summary>
        /// Enum descriptor whose target list holds the Shared and FeedItem forms of quick link,
        /// phone number, callout and structured snippet, eight names with no campaign or ad group
        /// level entity among them.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_Format { get; }
        /// <summary>
        /// Text descriptor whose fourteen target names are identical to those of
        /// FeedItemStructuredSnippet_CampaignId, so both campaign filters reach the same entities.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_CampaignName { get; }
        /// <summary>
        /// Text descriptor sharing its ten target names with FeedItemStructuredSnippet_AdGroupId;
        /// unlike the campaign pair it leaves out Campaign, GeoTarget, DayOfTheWeekTimeZone and
        /// CampaignSharedSet.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_AdGroupName { get; }
        /// <summary>
        /// Enum descriptor with eleven targets, among them Campaign, GeoTarget and PageFeedTarget,
        /// but no Shared entity.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_UserStatus { get; }
        /// <summary>
        /// One of the two descriptors built with the second boolean set to true; its targets are
        /// limited to FeedItemStructuredSnippet and SharedStructuredSnippet.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader { get; }
        /// <summary>
        /// Built with the same kind, flags and two targets as
        /// FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader, differing only in its
        /// names and source column.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader { get; }
        /// <summary>
        /// Text counterpart of the header descriptor, with the second boolean false and the same
        /// two structured-snippet targets.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues { get; }
        /// <summary>
        /// Matches FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues in kind, flags
        /// and targets, reading the Review column instead.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues { get; }
        /// <summary>
        /// Enum descriptor whose targets include AdGroupAd and the quick link, callout and
        /// structured snippet entities, but no phone number entity in either form.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_DevicePreference { get; }
        /// <summary>
        /// Date descriptor; its eleven targets match FeedItemStructuredSnippet_EndDate exactly,
        /// including RetargetingList, which no other descriptor here lists.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_StartDate { get; }
        /// <summary>
        /// Same kind and target list as FeedItemStructuredSnippet_StartDate.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_EndDate { get; }
        /// <summary>
        /// Created as Text, not Date, and given the same eight targets as
        /// FeedItemStructuredSnippet_FeedItemId and FeedItemStructuredSnippet_FeedItemTrackId.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_Scheduling { get; }
        /// <summary>
        /// Number descriptor with the same fourteen targets as
        /// FeedItemStructuredSnippet_CampaignName.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_CampaignId { get; }
        /// <summary>
        /// Number descriptor with the same ten targets as FeedItemStructuredSnippet_AdGroupName.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_AdGroupId { get; }
        /// <summary>
        /// Number descriptor covering only feed-item and shared extension entities, eight names in
        /// all.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_FeedItemId { get; }
        /// <summary>
        /// Compared with FeedItemStructuredSnippet_CampaignId, its target list leaves out
        /// CampaignCriterion, CampaignSharedSet and PageFeedTarget, giving eleven names.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_CampaignTrackId { get; }
        /// <summary>
        /// Compared with FeedItemStructuredSnippet_AdGroupId, its target list leaves out
        /// CampaignCriterion and PageFeedTarget, giving eight names.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_AdGroupTrackId { get; }
        /// <summary>
        /// Last element of Properties; its targets are identical to those of
        /// FeedItemStructuredSnippet_FeedItemId.
        /// </summary>
        public ConditionConstructionProperty FeedItemStructuredSnippet_FeedItemTrackId { get; }

        // Logical name
        public string LogicalNameFormat => LogicalName + "_" + FeedItemStructuredSnippet_Format.LogicalName;
        /// <summary>
        /// Like LogicalNameFormat, the string is rebuilt on every read with no caching; a master
        /// LogicalName of A and a descriptor LogicalName of B give A_B, and a null part
        /// concatenates as empty, so a null master name gives _B.
        /// </summary>
        public string LogicalNameCampaignName => LogicalName + "_" + FeedItemStructuredSnippet_CampaignName.LogicalName;
        public string LogicalNameAdGroupName => LogicalName + "_" + FeedItemStructuredSnippet_AdGroupName.LogicalName;
        public string LogicalNameUserStatus => LogicalName + "_" + FeedItemStructuredSnippet_UserStatus.LogicalName;
        /// <summary>
        /// The header names are distinct from LogicalNameReviewFeedAttributeStructuredSnippetHeader
        /// only if the two descriptors' LogicalName values differ, since the master prefix is the
        /// same.
        /// </summary>
        public string LogicalNameFeedAttributeStructuredSnippetHeader => LogicalName + "_" + FeedItemStructuredSnippet_FeedAttributeStructuredSnippetHeader.LogicalName;
        public string LogicalNameReviewFeedAttributeStructuredSnippetHeader => LogicalName + "_" + FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader.LogicalName;
        public string LogicalNameFeedAttributeStructuredSnippetValues => LogicalName + "_" + FeedItemStructuredSnippet_FeedAttributeStructuredSnippetValues.LogicalName; 
        public string LogicalNameReviewFeedAttributeStructuredSnippetValues => LogicalName + "_" + FeedItemStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues.LogicalName;
        public string LogicalNameDevicePreference => LogicalName + "_" + FeedItemStructuredSnippet_DevicePreference.LogicalName;
        /// <summary>
        /// StartDate and EndDate names share the master prefix and underscore, differing only in
        /// the descriptor's LogicalName.
        /// </summary>
        public string LogicalNameStartDate => LogicalName + "_" + FeedItemStructuredSnippet_StartDate.LogicalName;
        public string LogicalNameEndDate => LogicalName + "_" + FeedItemStructuredSnippet_EndDate.LogicalName;
        public string LogicalNameScheduling => LogicalName + "_" + FeedItemStructuredSnippet_Scheduling.LogicalName;
        /// <summary>
        /// Built from the Number descriptor FeedItemStructuredSnippet_CampaignId, not from the Text
        /// campaign-name descriptor.
        /// </summary>
        public string LogicalNameCampaignId => LogicalName + "_" + FeedItemStructuredSnippet_CampaignId.LogicalName;
        public string LogicalNameAdGroupId => LogicalName + "_" + FeedItemStructuredSnippet_AdGroupId.LogicalName;
        public string LogicalNameFeedItemId => LogicalName + "_" + FeedItemStructuredSnippet_FeedItemId.LogicalName;
        /// <summary>
        /// Reads FeedItemStructuredSnippet_CampaignTrackId at call time, so it reflects that
        /// descriptor's current LogicalName.
        /// </summary>
        public string LogicalNameCampaignTrackId => LogicalName + "_" + FeedItemStructuredSnippet_CampaignTrackId.LogicalName;
        public string LogicalNameAdGroupTrackId => LogicalName + "_" + FeedItemStructuredSnippet_AdGroupTrackId.LogicalName;
        /// <summary>
        /// The eighteenth composed name, one for each descriptor assigned in the constructor.
        /// </summary>
        public string LogicalNameFeedItemTrackId => LogicalName + "_" + FeedItemStructuredSnippet_FeedItemTrackId.LogicalName;
    }
}
