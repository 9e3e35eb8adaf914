/*
 * Describes the ad group fields that can be searched on when building conditions. The constructor
 * passes its naming inputs to ConditionConstructionMaster and fills Properties with twenty-five
 * ConditionConstructionProperty objects. Each of those objects is also kept in its own read-only
 * property. Every field pairs a name string with a display name looked up on demand, an entry from
 * EntityTypeCollection.Instance, a value kind and a list of entity names. The LogicalName… getters
 * join the master's LogicalName and a field's LogicalName with an underscore, so they depend on
 * the fields the constructor assigns.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using System;
namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Groups the ad group condition fields under one master. Five fields read Campaign entries
    /// from EntityTypeCollection and carry a Campaign_ prefix; the other twenty read AdGroup
    /// entries. Yet every display-name lambda, including those of the Campaign_ fields, uses an
    /// AdGroup_ key from ConditionConstructionPropertyNames.
    /// </summary>
    public class AdGroupConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Internal, so instances can only be created from inside this assembly. All four arguments
        /// go unchanged to the base constructor. masterName is also handed to every field, so each
        /// field is tied to the same master name as this object. The two Func arguments are not
        /// called here, only forwarded.
        /// </summary>
        internal AdGroupConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup) : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is stored in the array and assigned to its matching get-only property
            // in the same expression, which C# allows only inside a constructor. The array keeps
            // this declaration order, CampaignName first and LabelNames last, for whatever reads
            // Properties. Display names and custom target entity names are passed as lambdas, so
            // those resource lookups run whenever a field invokes them, not once here. Every field
            // passes true and then false as its two flags.
            Properties = new ConditionConstructionProperty[]
            {
                Campaign_CampaignName = new ConditionConstructionProperty("CampaignName",() => ConditionConstructionPropertyNames.AdGroup_CampaignName, EntityTypeCollection.Instance.Campaign.CampaignName, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"}, ()=> ConditionConstructionPropertyNames.AdGroup_CampaignName_CustomTargetEntityNames),
                AdGroup_AdGroupName = new ConditionConstructionProperty("AdGroupName",() => ConditionConstructionPropertyNames.AdGroup_AdGroupName, EntityTypeCollection.Instance.AdGroup.AdGroupName, SearchConditionGroupType.Text,true,false,masterName,new[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"}, ()=> ConditionConstructionPropertyNames.AdGroup_AdGroupName_CustomTargetEntityNames),
                AdGroup_UserStatus = new ConditionConstructionProperty("UserStatus",() => ConditionConstructionPropertyNames.AdGroup_UserStatus, EntityTypeCollection.Instance.AdGroup.UserStatus, SearchConditionGroupType.Enum,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","GeoTarget","RetargetingListAssociations","PageFeedTarget","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","FeedItemStructuredSnippet"}, ()=> ConditionConstructionPropertyNames.AdGroup_UserStatus_CustomTargetEntityNames),
                AdGroup_MaxCpc = new ConditionConstructionProperty("MaxCpc",() => ConditionConstructionPropertyNames.AdGroup_MaxCpc, EntityTypeCollection.Instance.AdGroup.KeywordMaxCpc, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"AdGroup","AdGroupCriterion","PageFeedTarget"}, ()=> ConditionConstructionPropertyNames.AdGroup_MaxCpc_CustomTargetEntityNames),
                Campaign_BiddingStrategyType = new ConditionConstructionProperty("BiddingStrategyType",() => ConditionConstructionPropertyNames.AdGroup_BiddingStrategyType, EntityTypeCollection.Instance.Campaign.BiddingStrategyType, SearchConditionGroupType.Enum,true,false,masterName,new[]{"Campaign","AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_BiddingStrategyType_CustomTargetEntityNames),
                Campaign_BiddingStrategyName = new ConditionConstructionProperty("BiddingStrategyName",() => ConditionConstructionPropertyNames.AdGroup_BiddingStrategyName, EntityTypeCollection.Instance.Campaign.BiddingStrategyName, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","BiddingStrategy"}, ()=> ConditionConstructionPropertyNames.AdGroup_BiddingStrategyName_CustomTargetEntityNames),
                AdGroup_TargetCpa = new ConditionConstructionProperty("TargetCpa",() => ConditionConstructionPropertyNames.AdGroup_TargetCpa, EntityTypeCollection.Instance.AdGroup.TargetCpa, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"Campaign","AdGroup","BiddingStrategy"}, ()=> ConditionConstructionPropertyNames.AdGroup_TargetCpa_CustomTargetEntityNames),
                AdGroup_TargetRoas = new ConditionConstructionProperty("TargetRoas",() => ConditionConstructionPropertyNames.AdGroup_TargetRoas, EntityTypeCollection.Instance.AdGroup.TargetRoas, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"Campaign","AdGroup","BiddingStrategy"}, ()=> ConditionConstructionPropertyNames.AdGroup_TargetRoas_CustomTargetEntityNames),
                AdGroup_DesktopBidMultiplier = new ConditionConstructionProperty("DesktopBidMultiplier",() => ConditionConstructionPropertyNames.AdGroup_DesktopBidMultiplier, EntityTypeCollection.Instance.AdGroup.DesktopBidMultiplier, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"Campaign","AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_DesktopBidMultiplier_CustomTargetEntityNames),
                AdGroup_BidMultiplier = new ConditionConstructionProperty("BidMultiplier",() => ConditionConstructionPropertyNames.AdGroup_BidMultiplier, EntityTypeCollection.Instance.AdGroup.BidMultiplier, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"Campaign","AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_BidMultiplier_CustomTargetEntityNames),
                AdGroup_TabletBidMultiplier = new ConditionConstructionProperty("TabletBidMultiplier",() => ConditionConstructionPropertyNames.AdGroup_TabletBidMultiplier, EntityTypeCollection.Instance.AdGroup.TabletBidMultiplier, SearchConditionGroupType.Decimal,true,false,masterName,new[]{"Campaign","AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_TabletBidMultiplier_CustomTargetEntityNames),
                AdGroup_AdServingOptimizationStatus = new ConditionConstructionProperty("AdServingOptimizationStatus",() => ConditionConstructionPropertyNames.AdGroup_AdServingOptimizationStatus, EntityTypeCollection.Instance.AdGroup.AdServingOptimizationStatus, SearchConditionGroupType.Enum,true,false,masterName,new[]{"AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_AdServingOptimizationStatus_CustomTargetEntityNames),
                AdGroup_TrackingUrl = new ConditionConstructionProperty("TrackingUrl",() => ConditionConstructionPropertyNames.AdGroup_TrackingUrl, EntityTypeCollection.Instance.AdGroup.TrackingUrl, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"}, ()=> ConditionConstructionPropertyNames.AdGroup_TrackingUrl_CustomTargetEntityNames),
                AdGroup_ReviewTrackingUrl = new ConditionConstructionProperty("ReviewTrackingUrl",() => ConditionConstructionPropertyNames.AdGroup_ReviewTrackingUrl, EntityTypeCollection.Instance.AdGroup.ReviewTrackingUrl, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"}, ()=> ConditionConstructionPropertyNames.AdGroup_ReviewTrackingUrl_CustomTargetEntityNames),
                AdGroup_CustomParameters = new ConditionConstructionProperty("CustomParameters",() => ConditionConstructionPropertyNames.AdGroup_CustomParameters, EntityTypeCollection.Instance.AdGroup.CustomParameters, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"}, ()=> ConditionConstructionPropertyNames.AdGroup_CustomParameters_CustomTargetEntityNames),
                AdGroup_ReviewCustomParameters = new ConditionConstructionProperty("ReviewCustomParameters",() => ConditionConstructionPropertyNames.AdGroup_ReviewCustomParameters, EntityTypeCollection.Instance.AdGroup.ReviewCustomParameters, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"}, ()=> ConditionConstructionPropertyNames.AdGroup_ReviewCustomParameters_CustomTargetEntityNames),
                AdGroup_TargetAll = new ConditionConstructionProperty("TargetAll",() => ConditionConstructionPropertyNames.AdGroup_TargetAll, EntityTypeCollection.Instance.AdGroup.TargetAll, SearchConditionGroupType.Enum,true,false,masterName,new[]{"Campaign","AdGroup"}, ()=> ConditionConstructionPropertyNames.AdGroup_TargetAll_CustomTargetEntityNames),
                AdGroup_UrlApprovalStatus = new ConditionConstructionProperty("UrlApprovalStatus",() => ConditionConstructionPropertyNames.AdGroup_UrlApprovalStatus, EntityTypeCollection.Instance.AdGroup.UrlApprovalStatus, SearchConditionGroupType.Enum,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, ()=> ConditionConstructionPropertyNames.AdGroup_UrlApprovalStatus_CustomTargetEntityNames),
                AdGroup_DisapprovalReasonCodes = new ConditionConstructionProperty("DisapprovalReasonCodes",() => ConditionConstructionPropertyNames.AdGroup_DisapprovalReasonCodes, EntityTypeCollection.Instance.AdGroup.DisapprovalReasonCodes, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, ()=> ConditionConstructionPropertyNames.AdGroup_DisapprovalReasonCodes_CustomTargetEntityNames),
                Campaign_CampaignId = new ConditionConstructionProperty("CampaignId",() => ConditionConstructionPropertyNames.AdGroup_CampaignId, EntityTypeCollection.Instance.Campaign.CampaignId, SearchConditionGroupType.Id,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"}, ()=> ConditionConstructionPropertyNames.AdGroup_CampaignId_CustomTargetEntityNames),
                AdGroup_AdGroupId = new ConditionConstructionProperty("AdGroupId",() => ConditionConstructionPropertyNames.AdGroup_AdGroupId, EntityTypeCollection.Instance.AdGroup.AdGroupId, SearchConditionGroupType.Id,true,false,masterName,new[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"}, ()=> ConditionConstructionPropertyNames.AdGroup_AdGroupId_CustomTargetEntityNames),
                AdGroup_CampaignTrackId = new ConditionConstructionProperty("CampaignTrackId",() => ConditionConstructionPropertyNames.AdGroup_CampaignTrackId, EntityTypeCollection.Instance.AdGroup.CampaignTrackId, SearchConditionGroupType.Id,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","FeedItemStructuredSnippet"}, ()=> ConditionConstructionPropertyNames.AdGroup_CampaignTrackId_CustomTargetEntityNames),
                AdGroup_AdGroupTrackId = new ConditionConstructionProperty("AdGroupTrackId",() => ConditionConstructionPropertyNames.AdGroup_AdGroupTrackId, EntityTypeCollection.Instance.AdGroup.AdGroupTrackId, SearchConditionGroupType.Id,true,false,masterName,new[]{"AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet"}, ()=> ConditionConstructionPropertyNames.AdGroup_AdGroupTrackId_CustomTargetEntityNames),
                Campaign_BiddingStrategyId = new ConditionConstructionProperty("BiddingStrategyId",() => ConditionConstructionPropertyNames.AdGroup_BiddingStrategyId, EntityTypeCollection.Instance.Campaign.BiddingStrategyId, SearchConditionGroupType.Id,true,false,masterName,new[]{"Campaign","AdGroup","BiddingStrategy"}, ()=> ConditionConstructionPropertyNames.AdGroup_BiddingStrategyId_CustomTargetEntityNames),
                AdGroup_LabelNames = new ConditionConstructionProperty("LabelNames",() => ConditionConstructionPropertyNames.AdGroup_LabelNames, EntityTypeCollection.Instance.AdGroup.LabelName, SearchConditionGroupType.Text,true,false,masterName,new[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion"}, ()=> ConditionConstructionPropertyNames.AdGroup_LabelNames_CustomTargetEntityNames)
            };
        }
        /// <summary>
        /// These get-only properties are set once, in the Properties initializer. Each holds the
        /// same object as its array element, so a change made to a field through either path is
        /// seen through the other.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignName { get; }
        public ConditionConstructionProperty AdGroup_AdGroupName { get; }
        /// <summary>
        /// Typed Enum, and its entity-name list has eleven entries, including GeoTarget and the
        /// four FeedItem kinds.
        /// </summary>
        public ConditionConstructionProperty AdGroup_UserStatus { get; }
        /// <summary>
        /// Backed by the KeywordMaxCpc entry of EntityTypeCollection.Instance.AdGroup, while the
        /// name string passed first is "MaxCpc". Typed Decimal, and its entity-name list holds only
        /// AdGroup, AdGroupCriterion and PageFeedTarget.
        /// </summary>
        public ConditionConstructionProperty AdGroup_MaxCpc { get; }
        public ConditionConstructionProperty Campaign_BiddingStrategyType { get; }
        /// <summary>
        /// BiddingStrategyName, TargetCpa, TargetRoas and BiddingStrategyId share the same
        /// three-entry list: Campaign, AdGroup and BiddingStrategy.
        /// </summary>
        public ConditionConstructionProperty Campaign_BiddingStrategyName { get; }
        public ConditionConstructionProperty AdGroup_TargetCpa { get; }
        public ConditionConstructionProperty AdGroup_TargetRoas { get; }
        /// <summary>
        /// The desktop, general and tablet bid multipliers, like BiddingStrategyType and TargetAll,
        /// list only Campaign and AdGroup.
        /// </summary>
        public ConditionConstructionProperty AdGroup_DesktopBidMultiplier { get; }
        public ConditionConstructionProperty AdGroup_BidMultiplier { get; }
        public ConditionConstructionProperty AdGroup_TabletBidMultiplier { get; }
        /// <summary>
        /// The only field whose entity-name list holds just "AdGroup".
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdServingOptimizationStatus { get; }
        /// <summary>
        /// TrackingUrl and CustomParameters list AdGroupAd, while their Review… counterparts have
        /// the same entries without AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroup_TrackingUrl { get; }
        public ConditionConstructionProperty AdGroup_ReviewTrackingUrl { get; }
        public ConditionConstructionProperty AdGroup_CustomParameters { get; }
        public ConditionConstructionProperty AdGroup_ReviewCustomParameters { get; }
        /// <summary>
        /// Typed Enum like UserStatus, BiddingStrategyType, AdServingOptimizationStatus and
        /// UrlApprovalStatus. Each of the others in the list is Text, Decimal or Id.
        /// </summary>
        public ConditionConstructionProperty AdGroup_TargetAll { get; }
        /// <summary>
        /// Shares its nine-entry list with UrlApprovalStatus; it is the only list here mixing the
        /// Shared… kinds with FeedItemStructuredSnippet.
        /// </summary>
        public ConditionConstructionProperty AdGroup_UrlApprovalStatus { get; }
        public ConditionConstructionProperty AdGroup_DisapprovalReasonCodes { get; }
        /// <summary>
        /// Reads Campaign.CampaignId with the Id kind. Its fourteen entity names match
        /// CampaignName's list entry for entry, just as AdGroupId's ten match AdGroupName's.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignId { get; }
        public ConditionConstructionProperty AdGroup_AdGroupId { get; }
        /// <summary>
        /// The two TrackId fields read AdGroup entries and use the Id kind. Unlike CampaignId and
        /// AdGroupId, their lists leave out CampaignCriterion and PageFeedTarget, and
        /// CampaignTrackId also leaves out CampaignSharedSet.
        /// </summary>
        public ConditionConstructionProperty AdGroup_CampaignTrackId { get; }
        public ConditionConstructionProperty AdGroup_AdGroupTrackId { get; }
        public ConditionConstructionProperty Campaign_BiddingStrategyId { get; }
        /// <summary>
        /// Reads the singular LabelName entry of EntityTypeCollection.Instance.AdGroup under the
        /// plural name "LabelNames". Typed Text, with a four-entry list: Campaign, AdGroup,
        /// AdGroupAd and AdGroupCriterion.
        /// </summary>
        public ConditionConstructionProperty AdGroup_LabelNames { get; }
        /// <summary>
        /// Builds the master's LogicalName, an underscore, then the field's LogicalName. For
        /// example, "AdGroup" and "CampaignName" would give "AdGroup_CampaignName". The string is
        /// rebuilt on every read rather than stored, so it reflects the current values of both
        /// names.
        /// </summary>
        public string LogicalNameCampaignName => LogicalName + "_" + Campaign_CampaignName.LogicalName;
        /// <summary>
        /// The same pattern for the ad group name field; every getter in this run differs only in
        /// which field it dereferences.
        /// </summary>
        public string LogicalNameAdGroupName => LogicalName + "_" + AdGroup_AdGroupName.LogicalName;
        public string LogicalNameUserStatus => LogicalName + "_" + AdGroup_UserStatus.LogicalName;
        public string LogicalNameMaxCpc => LogicalName + "_" + AdGroup_MaxCpc.LogicalName;
        /// <summary>
        /// The Campaign_-prefixed fields get combined names under this master's LogicalName too;
        /// the getter names drop the Campaign prefix.
        /// </summary>
        public string LogicalNameBiddingStrategyType => LogicalName + "_" + Campaign_BiddingStrategyType.LogicalName;
        public string LogicalNameBiddingStrategyName => LogicalName + "_" + Campaign_BiddingStrategyName.LogicalName;
        /// <summary>
        /// Identical in form to its neighbours; a field whose LogicalName equalled another's would
        /// produce a duplicate combined name.
        /// </summary>
        public string LogicalNameTargetCpa => LogicalName + "_" + AdGroup_TargetCpa.LogicalName;
        public string LogicalNameTargetRoas => LogicalName + "_" + AdGroup_TargetRoas.LogicalName;
        public string LogicalNameDesktopBidMultiplier => LogicalName + "_" + AdGroup_DesktopBidMultiplier.LogicalName;
        public string LogicalNameBidMultiplier => LogicalName + "_" + AdGroup_BidMultiplier.LogicalName;
        public string LogicalNameTabletBidMultiplier => LogicalName + "_" + AdGroup_TabletBidMultiplier.LogicalName;
        /// <summary>
        /// The combined name for the field that lists only AdGroup; it is built the same way as the
        /// wider-listed fields.
        /// </summary>
        public string LogicalNameAdServingOptimizationStatus => LogicalName + "_" + AdGroup_AdServingOptimizationStatus.LogicalName;
        public string LogicalNameTrackingUrl => LogicalName + "_" + AdGroup_TrackingUrl.LogicalName;
        public string LogicalNameReviewTrackingUrl => LogicalName + "_" + AdGroup_ReviewTrackingUrl.LogicalName;
        public string LogicalNameCustomParameters => LogicalName + "_" + AdGroup_CustomParameters.LogicalName;
        public string LogicalNameReviewCustomParameters => LogicalName + "_" + AdGroup_ReviewCustomParameters.LogicalName;
        /// <summary>
        /// TargetAll's combined name; its Enum value kind does not change how the string is built.
        /// </summary>
        public string LogicalNameTargetAll => LogicalName + "_" + AdGroup_TargetAll.LogicalName;
        public string LogicalNameUrlApprovalStatus => LogicalName + "_" + AdGroup_UrlApprovalStatus.LogicalName;
        /// <summary>
        /// The disapproval reason codes name. The summary below describes typing but sits above the
        /// CampaignId getter, not this one.
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes => LogicalName + "_" + AdGroup_DisapprovalReasonCodes.LogicalName;
        /// <summary>
        /// Identifier fields use SearchConditionGroupType.Id, while MaxCpc, TargetCpa, TargetRoas
        /// and the bid multipliers use Decimal. The value kind set in the constructor decides how
        /// each field's condition value is typed, and the combined name here is unaffected by it.
        /// </summary>
        public string LogicalNameCampaignId => LogicalName + "_" + Campaign_CampaignId.LogicalName;
        /// <summary>
        /// The ad group id field's combined name, built the same way as LogicalNameCampaignId
        /// above.
        /// </summary>
        public string LogicalNameAdGroupId => LogicalName + "_" + AdGroup_AdGroupId.LogicalName;
        /// <summary>
        /// Combined name for the campaign track id field, which reads an AdGroup entry despite its
        /// campaign-sounding name.
        /// </summary>
        public string LogicalNameCampaignTrackId => LogicalName + "_" + AdGroup_CampaignTrackId.LogicalName;
        /// <summary>
        /// Combined name for the ad group track id field; the Id value kind plays no part in the
        /// string.
        /// </summary>
        public string LogicalNameAdGroupTrackId => LogicalName + "_" + AdGroup_AdGroupTrackId.LogicalName;
        /// <summary>
        /// Combined name for the bidding strategy id, one of the five fields backed by a Campaign
        /// entry.
        /// </summary>
        public string LogicalNameBiddingStrategyId => LogicalName + "_" + Campaign_BiddingStrategyId.LogicalName;
        /// <summary>
        /// The last getter, matching the last field in Properties; each of the twenty-five fields
        /// has exactly one such combined-name getter.
        /// </summary>
        public string LogicalNameLabelNames => LogicalName + "_" + AdGroup_LabelNames.LogicalName;
    }
}
