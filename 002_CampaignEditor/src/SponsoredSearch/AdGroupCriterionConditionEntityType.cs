/*
 * Builds the fixed set of 26 searchable fields for one condition-construction master. Each field
 * is a ConditionConstructionProperty that pairs a localized display name with an entity-type
 * field, a value kind and a list of entity type names. The constructor creates every field once.
 * It keeps each field in its own read-only property and also places the same instances, in
 * declaration order, in the inherited Properties collection. Matching LogicalName getters join the
 * master's inherited LogicalName and a field's LogicalName with an underscore. Those getters
 * depend on the constructor having run, because they read the fields it assigns.
 */
using System;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    ///     Definition of search condition "Keyword on ad group"
    /// </summary>
    public class AdGroupCriterionConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create this master. The four arguments
        /// go straight to ConditionConstructionMaster. The same masterName is then passed again to
        /// each of the 26 properties built below, so every property carries the name of the master
        /// that owns it. The getGroupName and getEntityName arguments are delegates rather than
        /// strings, which means the base class gets a way to read those values when needed, not a
        /// copy fixed at construction time.
        /// </summary>
        internal AdGroupCriterionConditionEntityType(string masterName, Func<string> getGroupName,
            Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is a C# assignment expression, which evaluates to the assigned value.
            // So one statement both sets a get-only auto-property and puts that same object into
            // the array, and Properties and the named getters share instances. Every entry passes
            // the same two flags, true then false, and every entity-name list includes
            // "AdGroupCriterion". The display-name and custom-target-name arguments are lambdas,
            // so the ConditionConstructionPropertyNames lookup runs each time a lambda is invoked,
            // not once here. Adding a field means adding an entry here, a get-only property below
            // and, by convention, a LogicalName getter.
            Properties = new[] {
                Campaign_CampaignName = new ConditionConstructionProperty("CampaignName", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CampaignName,
                    EntityTypeCollection.Instance.Campaign.CampaignName,
                    SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"CampaignCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"GeoTarget",
"DayOfTheWeekTimeZone",
"RetargetingListAssociations",
"CampaignSharedSet",
"FeedItemStructuredSnippet",
"PageFeedTarget"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CampaignName_CustomTargetEntityNames),
                AdGroup_AdGroupName = new ConditionConstructionProperty("AdGroupName", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupName,
                    EntityTypeCollection.Instance.AdGroup.AdGroupName,
                    SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"CampaignCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"RetargetingListAssociations",
"FeedItemStructuredSnippet",
"PageFeedTarget"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupName_CustomTargetEntityNames),
                AdGroupCriterion_UserStatus = new ConditionConstructionProperty("UserStatus", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_UserStatus,
                    EntityTypeCollection.Instance.AdGroupCriterion.UserStatus,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"GeoTarget",
"RetargetingListAssociations",
"PageFeedTarget",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"FeedItemStructuredSnippet"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_UserStatus_CustomTargetEntityNames),
                AdGroupCriterion_Text = new ConditionConstructionProperty("Text", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_Text,
                    EntityTypeCollection.Instance.AdGroupCriterion.Text,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion",
"CampaignCriterion",
"SharedCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_Text_CustomTargetEntityNames),
                AdGroupCriterion_DestinationUrl = new ConditionConstructionProperty("DestinationUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_DestinationUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.DestinationUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_DestinationUrl_CustomTargetEntityNames),
                AdGroupCriterion_ReviewDestinationUrl = new ConditionConstructionProperty("ReviewDestinationUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ReviewDestinationUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.ReviewDestinationUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ReviewDestinationUrl_CustomTargetEntityNames),
                AdGroupCriterion_MaxCpc = new ConditionConstructionProperty("MaxCpc", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_MaxCpc,
                    EntityTypeCollection.Instance.AdGroupCriterion.MaxCpc,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Decimal, true, false,
                     masterName,
                    new [] {
"AdGroup",
"AdGroupCriterion",
"PageFeedTarget"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_MaxCpc_CustomTargetEntityNames),
                AdGroupCriterion_Matchtype = new ConditionConstructionProperty("Matchtype", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_Matchtype,
                    EntityTypeCollection.Instance.AdGroupCriterion.Matchtype,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion",
"CampaignCriterion",
"SharedCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_Matchtype_CustomTargetEntityNames),
                AdGroupCriterion_AdvancedUrl = new ConditionConstructionProperty("AdvancedUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_AdvancedUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.AdvancedUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_AdvancedUrl_CustomTargetEntityNames),
                AdGroupCriterion_ReviewAdvancedUrl = new ConditionConstructionProperty("ReviewAdvancedUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ReviewAdvancedUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.ReviewAdvancedUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ReviewAdvancedUrl_CustomTargetEntityNames),
                AdGroupCriterion_AdvancedMobileUrl = new ConditionConstructionProperty("AdvancedMobileUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_AdvancedMobileUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.AdvancedMobileUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_AdvancedMobileUrl_CustomTargetEntityNames),
                AdGroupCriterion_ReviewAdvancedMobileUrl = new ConditionConstructionProperty("ReviewAdvancedMobileUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ReviewAdvancedMobileUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.ReviewAdvancedMobileUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ReviewAdvancedMobileUrl_CustomTargetEntityNames),
                AdGroupCriterion_TrackingUrl = new ConditionConstructionProperty("TrackingUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_TrackingUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.TrackingUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_TrackingUrl_CustomTargetEntityNames),
                AdGroupCriterion_ReviewTrackingUrl = new ConditionConstructionProperty("ReviewTrackingUrl", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ReviewTrackingUrl,
                    EntityTypeCollection.Instance.AdGroupCriterion.ReviewTrackingUrl,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ReviewTrackingUrl_CustomTargetEntityNames),
                AdGroupCriterion_CustomParameters = new ConditionConstructionProperty("CustomParameters", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CustomParameters,
                    EntityTypeCollection.Instance.AdGroupCriterion.CustomParameters,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CustomParameters_CustomTargetEntityNames),
                AdGroupCriterion_ReviewCustomParameters = new ConditionConstructionProperty("ReviewCustomParameters", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ReviewCustomParameters,
                    EntityTypeCollection.Instance.AdGroupCriterion.ReviewCustomParameters,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupCriterion",
"FeedItemQuickLink",
"SharedQuickLink"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ReviewCustomParameters_CustomTargetEntityNames),
                Campaign_CampaignId = new ConditionConstructionProperty("CampaignId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CampaignId,
                    EntityTypeCollection.Instance.Campaign.CampaignId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"CampaignCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"GeoTarget",
"DayOfTheWeekTimeZone",
"RetargetingListAssociations",
"CampaignSharedSet",
"FeedItemStructuredSnippet",
"PageFeedTarget"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CampaignId_CustomTargetEntityNames),
                AdGroup_AdGroupId = new ConditionConstructionProperty("AdGroupId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupId,
                    EntityTypeCollection.Instance.AdGroup.AdGroupId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"CampaignCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"RetargetingListAssociations",
"FeedItemStructuredSnippet",
"PageFeedTarget"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupId_CustomTargetEntityNames),
                AdGroupCriterion_CriterionId = new ConditionConstructionProperty("CriterionId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CriterionId,
                    EntityTypeCollection.Instance.AdGroupCriterion.CriterionId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion",
"CampaignCriterion",
"SharedCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CriterionId_CustomTargetEntityNames),
                AdGroupCriterion_CampaignTrackId = new ConditionConstructionProperty("CampaignTrackId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CampaignTrackId,
                    EntityTypeCollection.Instance.AdGroupCriterion.CampaignTrackId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"GeoTarget",
"DayOfTheWeekTimeZone",
"RetargetingListAssociations",
"FeedItemStructuredSnippet"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CampaignTrackId_CustomTargetEntityNames),
                AdGroupCriterion_AdGroupTrackId = new ConditionConstructionProperty("AdGroupTrackId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupTrackId,
                    EntityTypeCollection.Instance.AdGroupCriterion.AdGroupTrackId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"FeedItemQuickLink",
"FeedItemPhoneNumber",
"FeedItemCallout",
"RetargetingListAssociations",
"FeedItemStructuredSnippet"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_AdGroupTrackId_CustomTargetEntityNames),
                AdGroupCriterion_CriterionTrackId = new ConditionConstructionProperty("CriterionTrackId", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_CriterionTrackId,
                    EntityTypeCollection.Instance.AdGroupCriterion.CriterionTrackId,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id, true, false,
                     masterName,
                    new [] {
"AdGroupCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_CriterionTrackId_CustomTargetEntityNames),
                AdGroupCriterion_ApprovalStatus = new ConditionConstructionProperty("ApprovalStatus", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_ApprovalStatus,
                    EntityTypeCollection.Instance.AdGroupCriterion.ApprovalStatus,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"SharedQuickLink",
"SharedPhoneNumber",
"SharedCallout",
"FeedItemStructuredSnippet",
"SharedStructuredSnippet"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_ApprovalStatus_CustomTargetEntityNames),
                AdGroupCriterion_DisapprovalReasonCodes = new ConditionConstructionProperty("DisapprovalReasonCodes", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_DisapprovalReasonCodes,
                    EntityTypeCollection.Instance.AdGroupCriterion.DisapprovalReasonCodes,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion",
"SharedQuickLink",
"SharedPhoneNumber",
"SharedCallout",
"FeedItemStructuredSnippet",
"SharedStructuredSnippet"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_DisapprovalReasonCodes_CustomTargetEntityNames),
                AdGroupCriterion_TrademarkStatus = new ConditionConstructionProperty("TrademarkStatus", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_TrademarkStatus,
                    EntityTypeCollection.Instance.AdGroupCriterion.TrademarkStatus,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"AdGroupAd",
"SharedQuickLink",
"AdGroupCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_TrademarkStatus_CustomTargetEntityNames),
                AdGroupCriterion_LabelNames = new ConditionConstructionProperty("LabelNames", () =>
                    ConditionConstructionPropertyNames.AdGroupCriterion_LabelNames,
                    EntityTypeCollection.Instance.AdGroupCriterion.LabelName,
                    CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text, true, false,
                     masterName,
                    new [] {
"Campaign",
"AdGroup",
"AdGroupAd",
"AdGroupCriterion"},
() => ConditionConstructionPropertyNames.AdGroupCriterion_LabelNames_CustomTargetEntityNames),
			};
        }

        /// <summary>
        /// Takes its field from the Campaign entity type rather than AdGroupCriterion, while its
        /// display name comes from the AdGroupCriterion_CampaignName entry. It is a Text condition,
        /// and its 14-name list is the longest here, the same list as Campaign_CampaignId.
        /// LogicalNameCampaignName reads it.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignName { get; }
        /// <summary>
        /// Takes its field from the AdGroup entity type, with the display name from the
        /// AdGroupCriterion_AdGroupName entry. It is a Text condition whose 10-name list matches
        /// the one for AdGroup_AdGroupId. LogicalNameAdGroupName reads it.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupName { get; }
        /// <summary>
        /// An Enum condition over the AdGroupCriterion UserStatus field. Its list has 11 names,
        /// including Campaign, GeoTarget and four FeedItem types. LogicalNameUserStatus reads it.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_UserStatus { get; }
        /// <summary>
        /// A Text condition over the keyword text field. Its three-name list (AdGroupCriterion,
        /// CampaignCriterion, SharedCriterion) is also used by Matchtype and CriterionId.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_Text { get; }
        /// <summary>
        /// A Text condition whose list holds only "AdGroupCriterion". LogicalNameDestinationUrl
        /// joins the master's LogicalName and this property's LogicalName. For example, if they
        /// were M and P, the getter would return M_P.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_DestinationUrl { get; }
        /// <summary>
        /// A Text condition limited, like DestinationUrl, to the single name "AdGroupCriterion".
        /// Its LogicalName getter is rebuilt on every read rather than cached.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ReviewDestinationUrl { get; }
        /// <summary>
        /// The only Decimal condition in this master, so a Decimal value kind is passed for it. Its
        /// list has three names: AdGroup, AdGroupCriterion and PageFeedTarget.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_MaxCpc { get; }
        /// <summary>
        /// One of three Enum conditions here, alongside UserStatus and ApprovalStatus. It shares
        /// the three criterion-type names used by Text and CriterionId.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_Matchtype { get; }
        /// <summary>
        /// A Text condition whose four-name list includes AdGroupAd. The Review counterpart below
        /// omits AdGroupAd and keeps the other three names.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_AdvancedUrl { get; }
        /// <summary>
        /// A Text condition listing AdGroupCriterion, FeedItemQuickLink and SharedQuickLink. That
        /// is the AdvancedUrl list minus AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ReviewAdvancedUrl { get; }
        /// <summary>
        /// A Text condition with the same four names as AdvancedUrl: AdGroupAd, AdGroupCriterion,
        /// FeedItemQuickLink and SharedQuickLink.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_AdvancedMobileUrl { get; }
        /// <summary>
        /// A Text condition with the same three names as ReviewAdvancedUrl. As with the other
        /// Review fields, AdGroupAd is left out of its list.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ReviewAdvancedMobileUrl { get; }
        /// <summary>
        /// A Text condition with six names: Campaign, AdGroup, AdGroupAd, AdGroupCriterion,
        /// FeedItemQuickLink and SharedQuickLink. CustomParameters uses the same six.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_TrackingUrl { get; }
        /// <summary>
        /// A Text condition whose five names are the TrackingUrl list without AdGroupAd.
        /// ReviewCustomParameters uses the same five.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ReviewTrackingUrl { get; }
        /// <summary>
        /// A Text condition over the custom parameter field, with the same six names as
        /// TrackingUrl. LogicalNameCustomParameters reads it.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_CustomParameters { get; }
        /// <summary>
        /// A Text condition with the five names shared with ReviewTrackingUrl.
        /// LogicalNameReviewCustomParameters joins it to the master's LogicalName.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ReviewCustomParameters { get; }
        /// <summary>
        /// An Id condition that, like Campaign_CampaignName, takes its field from the Campaign
        /// entity type. Its 14-name list is identical to the campaign name list.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignId { get; }
        /// <summary>
        /// An Id condition that takes its field from the AdGroup entity type. Its 10-name list is
        /// identical to the one for AdGroup_AdGroupName.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupId { get; }
        /// <summary>
        /// An Id condition over the AdGroupCriterion CriterionId field. It shares the three
        /// criterion-type names with Text and Matchtype.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_CriterionId { get; }
        /// <summary>
        /// An Id condition with 11 names. Compared with Campaign_CampaignId, its list lacks
        /// CampaignCriterion, CampaignSharedSet and PageFeedTarget.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_CampaignTrackId { get; }
        /// <summary>
        /// An Id condition with eight names. Compared with AdGroup_AdGroupId, its list lacks
        /// CampaignCriterion and PageFeedTarget.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_AdGroupTrackId { get; }
        /// <summary>
        /// An Id condition whose list holds only "AdGroupCriterion". This makes it the narrowest of
        /// the six Id fields.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_CriterionTrackId { get; }
        /// <summary>
        /// An Enum condition with nine names, including SharedQuickLink, SharedPhoneNumber,
        /// SharedCallout and SharedStructuredSnippet. DisapprovalReasonCodes uses the same list.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_ApprovalStatus { get; }
        /// <summary>
        /// Declared as a Text condition rather than an Enum. It has the same nine names as
        /// ApprovalStatus, in the same order.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_DisapprovalReasonCodes { get; }
        /// <summary>
        /// A Text condition with three names, listed with "AdGroupCriterion" last: AdGroupAd,
        /// SharedQuickLink, AdGroupCriterion.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_TrademarkStatus { get; }
        /// <summary>
        /// Built from the AdGroupCriterion LabelName field, which is singular even though this
        /// property name is plural. It is a Text condition with four names (Campaign, AdGroup,
        /// AdGroupAd, AdGroupCriterion), and it is read by LogicalNameLabelNames.
        /// </summary>
        public ConditionConstructionProperty AdGroupCriterion_LabelNames { get; }
        /// <summary>
        ///     Campaign name
        /// </summary>
        public string LogicalNameCampaignName { get { return LogicalName + "_" + Campaign_CampaignName.LogicalName; } }
        /// <summary>
        ///     Ad group name
        /// </summary>
        public string LogicalNameAdGroupName { get { return LogicalName + "_" + AdGroup_AdGroupName.LogicalName; } }
        /// <summary>
        ///     Status
        /// </summary>
        public string LogicalNameUserStatus { get { return LogicalName + "_" + AdGroupCriterion_UserStatus.LogicalName; } }
        /// <summary>
        ///     Keyword text
        /// </summary>
        public string LogicalNameText { get { return LogicalName + "_" + AdGroupCriterion_Text.LogicalName; } }
        /// <summary>
        ///     Destination URL
        /// </summary>
        public string LogicalNameDestinationUrl { get { return LogicalName + "_" + AdGroupCriterion_DestinationUrl.LogicalName; } }
        /// <summary>
        ///     Verification URL
        /// </summary>
        public string LogicalNameReviewDestinationUrl { get { return LogicalName + "_" + AdGroupCriterion_ReviewDestinationUrl.LogicalName; } }
        /// <summary>
        ///     Max CPC
        /// </summary>
        public string LogicalNameMaxCpc { get { return LogicalName + "_" + AdGroupCriterion_MaxCpc.LogicalName; } }
        /// <summary>
        ///     Match type
        /// </summary>
        public string LogicalNameMatchtype { get { return LogicalName + "_" + AdGroupCriterion_Matchtype.LogicalName; } }
        /// <summary>
        ///     Tracking URL
        /// </summary>
        public string LogicalNameAdvancedUrl { get { return LogicalName + "_" + AdGroupCriterion_AdvancedUrl.LogicalName; } }
        /// <summary>
        ///     Verification URL for tracking URL
        /// </summary>
        public string LogicalNameReviewAdvancedUrl { get { return LogicalName + "_" + AdGroupCriterion_ReviewAdvancedUrl.LogicalName; } }
        /// <summary>
        ///     Tracking URL (mobile)
        /// </summary>
        public string LogicalNameAdvancedMobileUrl { get { return LogicalName + "_" + AdGroupCriterion_AdvancedMobileUrl.LogicalName; } }
        /// <summary>
        ///     Verification URL for mobile URL
        /// </summary>
        public string LogicalNameReviewAdvancedMobileUrl { get { return LogicalName + "_" + AdGroupCriterion_ReviewAdvancedMobileUrl.LogicalName; } }
        /// <summary>
        ///     Delivery URL
        /// </summary>
        public string LogicalNameTrackingUrl { get { return LogicalName + "_" + AdGroupCriterion_TrackingUrl.LogicalName; } }
        /// <summary>
        ///     Verification URL for delivery URL
        /// </summary>
        public string LogicalNameReviewTrackingUrl { get { return LogicalName + "_" + AdGroupCriterion_ReviewTrackingUrl.LogicalName; } }
        /// <summary>
        ///     URL Custom Parameters
        /// </summary>
        public string LogicalNameCustomParameters { get { return LogicalName + "_" + AdGroupCriterion_CustomParameters.LogicalName; } }
        /// <summary>
        ///     Verification URL for URL Custom Parameters
        /// </summary>
        public string LogicalNameReviewCustomParameters { get { return LogicalName + "_" + AdGroupCriterion_ReviewCustomParameters.LogicalName; } }
        /// <summary>
        ///     Campaign ID
        /// </summary>
        public string LogicalNameCampaignId { get { return LogicalName + "_" + Campaign_CampaignId.LogicalName; } }
        /// <summary>
        ///     Ad group ID
        /// </summary>
        public string LogicalNameAdGroupId { get { return LogicalName + "_" + AdGroup_AdGroupId.LogicalName; } }
        /// <summary>
        ///     Requirement ID
        /// </summary>
        public string LogicalNameCriterionId { get { return LogicalName + "_" + AdGroupCriterion_CriterionId.LogicalName; } }
        /// <summary>
        ///     Campaign ID for follow-up
        /// </summary>
        public string LogicalNameCampaignTrackId { get { return LogicalName + "_" + AdGroupCriterion_CampaignTrackId.LogicalName; } }
        /// <summary>
        ///     Ad group ID for follow-up
        /// </summary>
        public string LogicalNameAdGroupTrackId { get { return LogicalName + "_" + AdGroupCriterion_AdGroupTrackId.LogicalName; } }
        /// <summary>
        ///     Requirement ID for follow-up
        /// </summary>
        public string LogicalNameCriterionTrackId { get { return LogicalName + "_" + AdGroupCriterion_CriterionTrackId.LogicalName; } }
        /// <summary>
        ///     Verification status
        /// </summary>
        public string LogicalNameApprovalStatus { get { return LogicalName + "_" + AdGroupCriterion_ApprovalStatus.LogicalName; } }
        /// <summary>
        ///     Unauthorized type
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes { get { return LogicalName + "_" + AdGroupCriterion_DisapprovalReasonCodes.LogicalName; } }
        /// <summary>
        ///     Status of registered trademark and special characters
        /// </summary>
        public string LogicalNameTrademarkStatus { get { return LogicalName + "_" + AdGroupCriterion_TrademarkStatus.LogicalName; } }
        /// <summary>
        ///     Label
        /// </summary>
        public string LogicalNameLabelNames { get { return LogicalName + "_" + AdGroupCriterion_LabelNames.LogicalName; } }
    }
}
