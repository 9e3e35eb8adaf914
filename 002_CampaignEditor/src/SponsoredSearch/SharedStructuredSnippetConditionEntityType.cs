/*
 * Describes the filterable fields of the shared structured snippet entity for condition
 * construction. The constructor passes its naming delegates and search group to the base class. It
 * then builds one ConditionConstructionProperty per field and stores each instance twice: in the
 * inherited Properties array and in a named get-only property. The LogicalName* accessors join the
 * inherited LogicalName with a field's LogicalName. They depend on the named properties, which the
 * constructor fills before any instance is handed out.
 */
using System;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Derives from ConditionConstructionMaster and adds no other base type. The class declares
    /// neither Properties nor LogicalName, so both used below come from that base.
    /// </summary>
    public class SharedStructuredSnippetConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Being internal, only code in the same assembly can create an instance. The four
        /// arguments go to the base constructor unchanged, and that runs before this body. The base
        /// part is therefore set up before any field is built. masterName is also passed into every
        /// field below, so all thirteen fields carry the same master name as the entity.
        /// </summary>
        internal SharedStructuredSnippetConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName,string[] searchEntityGroup) : base(masterName, getGroupName, getEntityName,searchEntityGroup)
        {
            // Each array element is an assignment expression, and its value is the new instance.
            // The array slot and the matching named property therefore hold the same object. Array
            // order follows the listing: Format is first and DisapprovalReasonCodes is last,
            // thirteen entries in all. Display names and custom target names are passed as
            // lambdas, so their resource lookups run each time a delegate is invoked. The
            // EntityTypeCollection.Instance.SharedStructuredSnippet values, by contrast, are read
            // once, here. Get-only auto properties can be assigned only in a constructor, so any
            // new field must be added in this initializer.
            Properties = new ConditionConstructionProperty[]
                {
                        SharedStructuredSnippet_Format                                  =new ConditionConstructionProperty(                                   "Format",                                  () => ConditionConstructionPropertyNames.SharedStructuredSnippet_Format,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.ExtensionType                                   , SearchConditionGroupType.Enum                                    , true, false, masterName,new[] {"SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "SharedStructuredSnippet","FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout","FeedItemStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_Format_CustomTargetEntityNames),
                       SharedStructuredSnippet_FeedItemId                               =new ConditionConstructionProperty(                                "FeedItemId",                               () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedItemId,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.FeedItemId                                   , SearchConditionGroupType.Number                                  , true, false, masterName,new[] {"FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedItemId_CustomTargetEntityNames),
                       SharedStructuredSnippet_FeedItemTrackId                          =new ConditionConstructionProperty(                           "FeedItemTrackId",                           () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedItemTrackId,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.FeedItemTrackId                                   , SearchConditionGroupType.Number                                  , true, false, masterName,new[] {"FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedItemTrackId_CustomTargetEntityNames),
                       SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader     =new ConditionConstructionProperty(             "FeedAttributeStructuredSnippetHeader",             () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.FeedAttributeStructuredSnippetHeader                                   , SearchConditionGroupType.Enum                                    , true,  true, masterName,new[] {"FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader_CustomTargetEntityNames),
                       SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader=new ConditionConstructionProperty("ReviewFeedAttributeStructuredSnippetHeader", () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.ReviewFeedAttributeStructuredSnippetHeader                                   , SearchConditionGroupType.Enum                                    , true,  true, masterName,new[] {"FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader_CustomTargetEntityNames),
                       SharedStructuredSnippet_FeedAttributeStructuredSnippetValues     =new ConditionConstructionProperty(             "FeedAttributeStructuredSnippetValues",             () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedAttributeStructuredSnippetValues,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.FeedAttributeStructuredSnippetValues                                   , SearchConditionGroupType.Text                                  , true, false, masterName,new[] {"FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_FeedAttributeStructuredSnippetValues_CustomTargetEntityNames),
                       SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues=new ConditionConstructionProperty("ReviewFeedAttributeStructuredSnippetValues", () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.ReviewFeedAttributeStructuredSnippetValues                                   , SearchConditionGroupType.Text                                  , true, false, masterName,new[] {"FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues_CustomTargetEntityNames),
                       SharedStructuredSnippet_DevicePreference                         =new ConditionConstructionProperty(                          "DevicePreference",                          () => ConditionConstructionPropertyNames.SharedStructuredSnippet_DevicePreference,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.DevicePreference                                   , SearchConditionGroupType.Enum                                    , true, false, masterName,new[] {"AdGroupAd","FeedItemQuickLink", "FeedItemCallout", "SharedQuickLink", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_DevicePreference_CustomTargetEntityNames),
                       SharedStructuredSnippet_StartDate                                =new ConditionConstructionProperty(                                   "StartDate",                                  () => ConditionConstructionPropertyNames.SharedStructuredSnippet_StartDate,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.StartDate                                   , SearchConditionGroupType.Date                                , true, false, masterName,new[] {"Campaign","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","SharedQuickLink","SharedPhoneNumber","SharedCallout","RetargetingList","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_StartDate_CustomTargetEntityNames),
                       SharedStructuredSnippet_EndDate                                  =new ConditionConstructionProperty(                                     "EndDate",                                    () => ConditionConstructionPropertyNames.SharedStructuredSnippet_EndDate,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.EndDate                                   , SearchConditionGroupType.Date                                , true, false, masterName,new[] {"Campaign","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","SharedQuickLink","SharedPhoneNumber","SharedCallout","RetargetingList","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_EndDate_CustomTargetEntityNames),
                       SharedStructuredSnippet_Scheduling                               =new ConditionConstructionProperty(                                  "Scheduling",                                  () => ConditionConstructionPropertyNames.SharedStructuredSnippet_Scheduling,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.Scheduling                                   , SearchConditionGroupType.Text                                  , true, false, masterName,new[] {"FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_Scheduling_CustomTargetEntityNames),
                       SharedStructuredSnippet_ApprovalStatus                           =new ConditionConstructionProperty(                               "ApprovalStatus",                               () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ApprovalStatus,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.ApprovalStatus                                   , SearchConditionGroupType.Enum                                    , true, false, masterName,new[] {"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink", "SharedPhoneNumber", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_ApprovalStatus_CustomTargetEntityNames),
                       SharedStructuredSnippet_DisapprovalReasonCodes                   =new ConditionConstructionProperty(                       "DisapprovalReasonCodes",                       () => ConditionConstructionPropertyNames.SharedStructuredSnippet_DisapprovalReasonCodes,                                                                      EntityTypeCollection.Instance.SharedStructuredSnippet.DisapprovalReasonCodes                                   , SearchConditionGroupType.Text                                  , true, false, masterName,new[] {"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink", "SharedPhoneNumber", "SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.SharedStructuredSnippet_DisapprovalReasonCodes_CustomTargetEntityNames),
                };
        }
        /// <summary>
        /// Uses the Enum search group. Its entity-name list covers the shared and feed item
        /// variants of quick link, phone number, callout and structured snippet. Every field's list
        /// includes both FeedItemStructuredSnippet and SharedStructuredSnippet.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_Format { get; }
        /// <summary>
        /// This field and FeedItemTrackId both use the Number search group. Their entity lists hold
        /// the same eight names as Format, in a different order.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_FeedItemId { get; }
        public ConditionConstructionProperty SharedStructuredSnippet_FeedItemTrackId { get; }
        /// <summary>
        /// This field and its Review counterpart are the only two constructed with the second
        /// boolean flag set to true. Both use the Enum group, and their entity lists are limited to
        /// the two structured snippet names.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader { get; }
        public ConditionConstructionProperty SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader { get; }
        /// <summary>
        /// Uses the Text group and the same two-name entity list as the header fields, but with the
        /// second flag false. The Review variant below is built the same way.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_FeedAttributeStructuredSnippetValues { get; }
        public ConditionConstructionProperty SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues { get; }
        /// <summary>
        /// Uses the Enum group. Its entity list adds AdGroupAd and leaves out both phone number
        /// names, unlike the Format list.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_DevicePreference { get; }
        /// <summary>
        /// StartDate and EndDate are the only fields in the Date group. They share the longest
        /// entity list, eleven names, which adds Campaign, RetargetingList and
        /// RetargetingListAssociations to the extension names.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_StartDate { get; }
        public ConditionConstructionProperty SharedStructuredSnippet_EndDate { get; }
        /// <summary>
        /// Uses the Text group, not Date. Its entity list is the same eight-name set used by
        /// Format, FeedItemId and FeedItemTrackId.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_Scheduling { get; }
        /// <summary>
        /// Uses the Enum group. Its entity list adds Campaign, AdGroup, AdGroupAd and
        /// AdGroupCriterion, keeps the shared quick link, phone number and callout, and omits their
        /// feed item forms.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_ApprovalStatus { get; }
        /// <summary>
        /// Uses the Text group with exactly the same entity list as ApprovalStatus. The two stay
        /// paired only because each list is written out separately.
        /// </summary>
        public ConditionConstructionProperty SharedStructuredSnippet_DisapprovalReasonCodes { get; }
        /// <summary>
        /// Builds a qualified name from the inherited LogicalName, an underscore and the field's
        /// own LogicalName. The result is computed on every read and never cached. For example, if
        /// the master reported "Master" and the field reported "Format", this would return
        /// "Master_Format".
        /// </summary>
        public string LogicalNameFormat => LogicalName + "_" + SharedStructuredSnippet_Format.LogicalName;
        public string LogicalNameFeedItemId => LogicalName + "_" + SharedStructuredSnippet_FeedItemId.LogicalName;
        public string LogicalNameFeedItemTrackId => LogicalName + "_" + SharedStructuredSnippet_FeedItemTrackId.LogicalName;
        public string LogicalNameFeedAttributeStructuredSnippetHeader => LogicalName + "_" + SharedStructuredSnippet_FeedAttributeStructuredSnippetHeader.LogicalName;
        public string LogicalNameReviewFeedAttributeStructuredSnippetHeader => LogicalName + "_" + SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetHeader.LogicalName;
        public string LogicalNameFeedAttributeStructuredSnippetValues => LogicalName + "_" + SharedStructuredSnippet_FeedAttributeStructuredSnippetValues.LogicalName;
        public string LogicalNameReviewFeedAttributeStructuredSnippetValues => LogicalName + "_" + SharedStructuredSnippet_ReviewFeedAttributeStructuredSnippetValues.LogicalName;
        /// <summary>
        /// Follows the same pattern as the accessors above. Since DevicePreference is always
        /// assigned in the constructor, this read never meets an unset property.
        /// </summary>
        public string LogicalNameDevicePreference => LogicalName + "_" + SharedStructuredSnippet_DevicePreference.LogicalName;
        public string LogicalNameStartDate => LogicalName + "_" + SharedStructuredSnippet_StartDate.LogicalName;
        public string LogicalNameEndDate => LogicalName + "_" + SharedStructuredSnippet_EndDate.LogicalName;
        public string LogicalNameScheduling => LogicalName + "_" + SharedStructuredSnippet_Scheduling.LogicalName;
        public string LogicalNameApprovalStatus => LogicalName + "_" + SharedStructuredSnippet_ApprovalStatus.LogicalName;
        /// <summary>
        /// The thirteen LogicalName* accessors map one to one, in declaration order, onto the
        /// thirteen named properties. Adding a field to the initializer does not create an accessor
        /// for it, so one must be added here by hand.
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes => LogicalName + "_" + SharedStructuredSnippet_DisapprovalReasonCodes.LogicalName;
    }
}
