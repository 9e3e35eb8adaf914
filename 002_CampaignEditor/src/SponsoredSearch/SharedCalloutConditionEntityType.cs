/*
 * Builds the search-condition definitions for one callout entity type: eleven
 * ConditionConstructionProperty objects, one per filterable field such as format, feed item ids,
 * callout text, device preference, dates, scheduling and approval. The constructor passes its name
 * and delegates to the base type, then creates every property with the same masterName. It then
 * gathers them into the Properties array. Each property is also exposed through a read-only
 * property. A matching LogicalName* getter joins the master's LogicalName and the property's
 * LogicalName with an underscore.
 */
using System;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Code.SponsoredSearch;


namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// One master per entity type; the eleven fields below are fixed once the constructor finishes.
    /// </summary>
    public class SharedCalloutConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the master. masterName goes both to
        /// the base constructor and to every property built below, tying each property to this
        /// master. The getGroupName and getEntityName delegates are handed to the base unchanged.
        /// </summary>
        internal SharedCalloutConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each property gets a logical name string and a delegate that reads the display text
            // from ConditionConstructionPropertyNames. Because it is a lambda, that text is read
            // whenever the delegate is invoked rather than copied once here. The field comes from
            // EntityTypeCollection.Instance.SharedCallout, plus a SearchConditionGroupType that
            // selects the kind of condition (Enum here). The last two arguments are an array of
            // entity names and a delegate for the custom target entity names text.
            SharedCallout_Format = new ConditionConstructionProperty(
                "Format",
                () => ConditionConstructionPropertyNames.SharedCallout_Format,
                EntityTypeCollection.Instance.SharedCallout.ExtensionType,
                SearchConditionGroupType.Enum,
                true,
                false,
                masterName,
                new string[] { "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "SharedStructuredSnippet", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_Format_CustomTargetEntityNames);

            // FeedItemId is a Number condition. Its entity-name array holds the same eight names
            // as Format's, in a different order.
            SharedCallout_FeedItemId = new ConditionConstructionProperty(
                "FeedItemId",
                () => ConditionConstructionPropertyNames.SharedCallout_FeedItemId,
                EntityTypeCollection.Instance.SharedCallout.FeedItemId,
                SearchConditionGroupType.Number,
                true,
                false,
                masterName,
                new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_FeedItemId_CustomTargetEntityNames);

            // Same shape as FeedItemId: Number type, the same eight entity names and the same
            // order, differing only in the source field and the resource names.
            SharedCallout_FeedItemTrackId = new ConditionConstructionProperty(
                "FeedItemTrackId",
                () => ConditionConstructionPropertyNames.SharedCallout_FeedItemTrackId,
                EntityTypeCollection.Instance.SharedCallout.FeedItemTrackId,
                SearchConditionGroupType.Number,
                true,
                false,
                masterName,
                new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_FeedItemTrackId_CustomTargetEntityNames);

            // The callout text is a Text condition built on the FeedAttributeTextValue field under
            // the name FeedAttributeCalloutValue. Unlike the fields above, its entity-name array
            // lists only FeedItemCallout and SharedCallout.
            SharedCallout_FeedAttributeCalloutValue = new ConditionConstructionProperty(
                "FeedAttributeCalloutValue",
                () => ConditionConstructionPropertyNames.SharedCallout_FeedAttributeCalloutValue,
                EntityTypeCollection.Instance.SharedCallout.FeedAttributeTextValue,
                SearchConditionGroupType.Text,
                true,
                false,
                masterName,
                new string[] { "FeedItemCallout", "SharedCallout" },
                () => ConditionConstructionPropertyNames.SharedCallout_FeedAttributeCalloutValue_CustomTargetEntityNames);

            // Mirrors the previous property but reads ReviewFeedAttributeTextValue. It keeps the
            // same two-entry entity-name array.
            SharedCallout_ReviewFeedAttributeCalloutValue = new ConditionConstructionProperty(
                "ReviewFeedAttributeCalloutValue",
                () => ConditionConstructionPropertyNames.SharedCallout_ReviewFeedAttributeCalloutValue,
                EntityTypeCollection.Instance.SharedCallout.ReviewFeedAttributeTextValue,
                SearchConditionGroupType.Text,
                true,
                false,
                masterName,
                new string[] { "FeedItemCallout", "SharedCallout" },
                () => ConditionConstructionPropertyNames.SharedCallout_ReviewFeedAttributeCalloutValue_CustomTargetEntityNames);

            // DevicePreference is an Enum condition. Its array includes AdGroupAd but omits both
            // phone-number entity names, unlike Format's list.
            SharedCallout_DevicePreference = new ConditionConstructionProperty(
                "DevicePreference",
                () => ConditionConstructionPropertyNames.SharedCallout_DevicePreference,
                EntityTypeCollection.Instance.SharedCallout.DevicePreference,
                SearchConditionGroupType.Enum,
                true,
                false,
                masterName,
                new string[] { "AdGroupAd", "FeedItemQuickLink", "FeedItemCallout", "SharedQuickLink", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_DevicePreference_CustomTargetEntityNames);

            // StartDate and EndDate are Date conditions with identical eleven-entry arrays. Beyond
            // the extension names, these arrays add Campaign, RetargetingList and
            // RetargetingListAssociations.
            SharedCallout_StartDate = new ConditionConstructionProperty(
                "StartDate",
                () => ConditionConstructionPropertyNames.SharedCallout_StartDate,
                EntityTypeCollection.Instance.SharedCallout.StartDate,
                SearchConditionGroupType.Date,
                true,
                false,
                masterName,
                new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_StartDate_CustomTargetEntityNames);

            SharedCallout_EndDate = new ConditionConstructionProperty(
                "EndDate",
                () => ConditionConstructionPropertyNames.SharedCallout_EndDate,
                EntityTypeCollection.Instance.SharedCallout.EndDate,
                SearchConditionGroupType.Date,
                true,
                false,
                masterName,
                new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_EndDate_CustomTargetEntityNames);

            // Scheduling is typed as Text, not Date, and uses the same eight entity names as
            // FeedItemId.
            SharedCallout_Scheduling = new ConditionConstructionProperty(
                "Scheduling",
                () => ConditionConstructionPropertyNames.SharedCallout_Scheduling,
                EntityTypeCollection.Instance.SharedCallout.Scheduling,
                SearchConditionGroupType.Text,
                true,
                false,
                masterName,
                new string[] { "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_Scheduling_CustomTargetEntityNames);

            // ApprovalStatus is an Enum condition. Its array adds Campaign, AdGroup, AdGroupAd and
            // AdGroupCriterion but lists none of the FeedItemQuickLink, FeedItemPhoneNumber or
            // FeedItemCallout names.
            SharedCallout_ApprovalStatus = new ConditionConstructionProperty(
                "ApprovalStatus",
                () => ConditionConstructionPropertyNames.SharedCallout_ApprovalStatus,
                EntityTypeCollection.Instance.SharedCallout.ApprovalStatus,
                SearchConditionGroupType.Enum,
                true,
                false,
                masterName,
                new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_ApprovalStatus_CustomTargetEntityNames);

            // DisapprovalReasonCodes is a Text condition and shares ApprovalStatus's nine-entry
            // entity-name array exactly.
            SharedCallout_DisapprovalReasonCodes = new ConditionConstructionProperty(
                "DisapprovalReasonCodes",
                () => ConditionConstructionPropertyNames.SharedCallout_DisapprovalReasonCodes,
                EntityTypeCollection.Instance.SharedCallout.DisapprovalReasonCodes,
                SearchConditionGroupType.Text,
                true,
                false,
                masterName,
                new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" },
                () => ConditionConstructionPropertyNames.SharedCallout_DisapprovalReasonCodes_CustomTargetEntityNames);

            // Properties is assigned, not declared, in this class, so it belongs to the base type.
            // This step must come after all eleven assignments above. Moving it earlier would fill
            // the array with nulls, because the auto-properties are still unset at that point. The
            // array order is the same as the declaration order below.
            Properties = new ConditionConstructionProperty[]
            {
                SharedCallout_Format,
                SharedCallout_FeedItemId,
                SharedCallout_FeedItemTrackId,
                SharedCallout_FeedAttributeCalloutValue,
                SharedCallout_ReviewFeedAttributeCalloutValue,
                SharedCallout_DevicePreference,
                SharedCallout_StartDate,
                SharedCallout_EndDate,
                SharedCallout_Scheduling,
                SharedCallout_ApprovalStatus,
                SharedCallout_DisapprovalReasonCodes
            };
        }

		/// <summary>
		/// Get-only auto-properties can be set only in the constructor, so each reference stays the
		/// one built there for the object's lifetime.
		/// </summary>
		public ConditionConstructionProperty SharedCallout_Format { get; }
		public ConditionConstructionProperty SharedCallout_FeedItemId { get; }
		public ConditionConstructionProperty SharedCallout_FeedItemTrackId { get; }
		public ConditionConstructionProperty SharedCallout_FeedAttributeCalloutValue { get; }
		public ConditionConstructionProperty SharedCallout_ReviewFeedAttributeCalloutValue { get; }
		public ConditionConstructionProperty SharedCallout_DevicePreference { get; }
		public ConditionConstructionProperty SharedCallout_StartDate { get; }
		public ConditionConstructionProperty SharedCallout_EndDate { get; }
		public ConditionConstructionProperty SharedCallout_Scheduling { get; }
		public ConditionConstructionProperty SharedCallout_ApprovalStatus { get; }
		public ConditionConstructionProperty SharedCallout_DisapprovalReasonCodes { get; }

        /// <summary>
        /// Built on every read, not cached. For example, a master LogicalName of "A" and a property
        /// LogicalName of "Format" give "A_Format". If the base value changes, the next read
        /// reflects it.
        /// </summary>
        public string LogicalNameFormat
        {
            get { return LogicalName + "_" + SharedCallout_Format.LogicalName; }
        }

        /// <summary>
        /// Same underscore join as LogicalNameFormat, using the FeedItemId property's LogicalName.
        /// </summary>
        public string LogicalNameFeedItemId
        {
            get { return LogicalName + "_" + SharedCallout_FeedItemId.LogicalName; }
        }

        public string LogicalNameFeedItemTrackId
        {
            get { return LogicalName + "_" + SharedCallout_FeedItemTrackId.LogicalName; }
        }

        /// <summary>
        /// Uses the LogicalName of the property created as "FeedAttributeCalloutValue", whose
        /// source field is FeedAttributeTextValue.
        /// </summary>
        public string LogicalNameFeedAttributeCalloutValue
        {
            get { return LogicalName + "_" + SharedCallout_FeedAttributeCalloutValue.LogicalName; }
        }

        public string LogicalNameReviewFeedAttributeCalloutValue
        {
            get { return LogicalName + "_" + SharedCallout_ReviewFeedAttributeCalloutValue.LogicalName; }
        }

        public string LogicalNameDevicePreference
        {
            get { return LogicalName + "_" + SharedCallout_DevicePreference.LogicalName; }
        }

        /// <summary>
        /// StartDate and EndDate each get their own composed name, even though their entity-name
        /// arrays are identical.
        /// </summary>
        public string LogicalNameStartDate
        {
            get { return LogicalName + "_" + SharedCallout_StartDate.LogicalName; }
        }

        public string LogicalNameEndDate
        {
            get { return LogicalName + "_" + SharedCallout_EndDate.LogicalName; }
        }

        public string LogicalNameScheduling
        {
            get { return LogicalName + "_" + SharedCallout_Scheduling.LogicalName; }
        }

        /// <summary>
        /// Only the property's LogicalName after the underscore differs between these getters. All
        /// of them dereference a property set in the constructor, which is always assigned before
        /// any getter can run.
        /// </summary>
        public string LogicalNameApprovalStatus
        {
            get { return LogicalName + "_" + SharedCallout_ApprovalStatus.LogicalName; }
        }

        /// <summary>
        /// Last of the eleven composed names, one for each entry in Properties. The getters match
        /// the Properties array one to one in content and order.
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes
        {
            get { return LogicalName + "_" + SharedCallout_DisapprovalReasonCodes.LogicalName; }
        }
    }
}
