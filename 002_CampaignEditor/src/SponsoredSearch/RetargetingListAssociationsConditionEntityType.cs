/*
 * Defines the search-condition fields offered for retargeting list associations. The constructor
 * builds 22 ConditionConstructionProperty objects, keeps each in its own read-only property, and
 * hands the full array to the base class through Properties. Each field couples a name, deferred
 * lookups into ConditionConstructionPropertyNames, a member of the EntityTypeCollection singleton,
 * a value group and a list of entity names. The LogicalName getters join the master's LogicalName
 * with one field's LogicalName, so they rely on the constructor having set that field first.
 */
using System;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// A ConditionConstructionMaster whose field set is fixed at construction: every setter is
	/// private and only the constructor assigns the fields.
	/// </summary>
	public class RetargetingListAssociationsConditionEntityType : ConditionConstructionMaster
	{
		/// <summary>
		/// Forwards all four arguments to the base constructor unchanged and also passes masterName
		/// into every field, so each field carries the name of the master that owns it. Being
		/// internal, it can only be called from within the same assembly.
		/// </summary>
		internal RetargetingListAssociationsConditionEntityType( string masterName, Func< string > getGroupName, Func< string > getEntityName, string[] searchEntityGroup ) : base( masterName, getGroupName, getEntityName, searchEntityGroup )
		{
			// The size 22 must equal the number of indexed assignments below, 0 to 21. A new field
			// needs both a larger size and its own index. Otherwise an assignment past the end
			// throws IndexOutOfRangeException, or an unassigned slot stays null.
			ConditionConstructionProperty[] properties = new ConditionConstructionProperty[22];
			// Every field follows this argument layout: a name string, a lambda for the display
			// name, a source member of EntityTypeCollection.Instance, a SearchConditionGroupType,
			// the flags true and false, masterName, the entity names array, and a lambda for the
			// custom target entity names. Both lambdas read ConditionConstructionPropertyNames
			// entries named RetargetingListAssociations_ plus the first argument, with
			// _CustomTargetEntityNames added for the second. Wrapping them in lambdas means the
			// values are read when the callee invokes them, not here.
			properties[0] = RetargetingList_Owner = new ConditionConstructionProperty( "Owner", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Owner; }, EntityTypeCollection.Instance.RetargetingList.Owner, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Owner_CustomTargetEntityNames; } );
			// Like most list-level fields here, TargetListName lists both
			// RetargetingListAssociations and RetargetingList. Every entity names array in this
			// constructor contains RetargetingListAssociations.
			properties[1] = RetargetingList_TargetListName = new ConditionConstructionProperty( "TargetListName", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListName; }, EntityTypeCollection.Instance.RetargetingList.TargetListName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListName_CustomTargetEntityNames; } );
			// CampaignName carries the same fourteen entity names as CampaignId at index 16.
			// Likewise, AdGroupName below carries the same ten as AdGroupId at index 17. The
			// arrays are separate literals, so editing one list does not change its twin.
			properties[2] = RetargetingListAssociations_CampaignName = new ConditionConstructionProperty( "CampaignName", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignName; }, EntityTypeCollection.Instance.RetargetingListAssociations.CampaignName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign" , "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "CampaignCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "GeoTarget" , "DayOfTheWeekTimeZone" , "RetargetingListAssociations" , "CampaignSharedSet" , "FeedItemStructuredSnippet" , "PageFeedTarget" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignName_CustomTargetEntityNames; } );
			// Indexes 2 to 5 take their source member from
			// EntityTypeCollection.Instance.RetargetingListAssociations, and their property names
			// use that prefix. All other fields except index 9 take theirs from RetargetingList.
			properties[3] = RetargetingListAssociations_AdGroupName = new ConditionConstructionProperty( "AdGroupName", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupName; }, EntityTypeCollection.Instance.RetargetingListAssociations.AdGroupName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "CampaignCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "RetargetingListAssociations" , "FeedItemStructuredSnippet" , "PageFeedTarget" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupName_CustomTargetEntityNames; } );
			// BidMultiplier uses the Decimal group and can be matched against BiddingStrategy. No
			// other field here includes BiddingStrategy in its list.
			properties[4] = RetargetingListAssociations_BidMultiplier = new ConditionConstructionProperty( "BidMultiplier", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_BidMultiplier; }, EntityTypeCollection.Instance.RetargetingListAssociations.BidMultiplier, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "GeoTarget" , "DayOfTheWeekTimeZone" , "RetargetingListAssociations" , "BiddingStrategy" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_BidMultiplier_CustomTargetEntityNames; } );
			// Excluded is an Enum field with seven entity names; it includes Campaign and
			// PageFeedTarget but not CampaignCriterion.
			properties[5] = RetargetingListAssociations_Excluded = new ConditionConstructionProperty( "Excluded", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Excluded; }, EntityTypeCollection.Instance.RetargetingListAssociations.Excluded, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" , "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "GeoTarget" , "RetargetingListAssociations" , "PageFeedTarget" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Excluded_CustomTargetEntityNames; } );
			properties[6] = RetargetingList_ReachStorageStatus = new ConditionConstructionProperty( "ReachStorageStatus", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ReachStorageStatus; }, EntityTypeCollection.Instance.RetargetingList.ReachStorageStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ReachStorageStatus_CustomTargetEntityNames; } );
			properties[7] = RetargetingList_ClosingReason = new ConditionConstructionProperty( "ClosingReason", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ClosingReason; }, EntityTypeCollection.Instance.RetargetingList.ClosingReason, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ClosingReason_CustomTargetEntityNames; } );
			// ReachStorageSpan, RulesConbinations and Reach are the three Number fields. The other
			// groups used here are Enum (six fields), Text (four), Id (six), Date (two) and
			// Decimal (BidMultiplier only).
			properties[8] = RetargetingList_ReachStorageSpan = new ConditionConstructionProperty( "ReachStorageSpan", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ReachStorageSpan; }, EntityTypeCollection.Instance.RetargetingList.ReachStorageSpan, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_ReachStorageSpan_CustomTargetEntityNames; } );
			// This is the only field built with null instead of an EntityTypeCollection member, so
			// no source member stands behind it. Its property name is also the only one without an
			// entity prefix.
			properties[9] = _RulesConbinations = new ConditionConstructionProperty( "RulesConbinations", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_RulesConbinations; }, null, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_RulesConbinations_CustomTargetEntityNames; } );
			properties[10] = RetargetingList_Reach = new ConditionConstructionProperty( "Reach", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Reach; }, EntityTypeCollection.Instance.RetargetingList.Reach, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_Reach_CustomTargetEntityNames; } );
			// Like ReachStorageStatus, ClosingReason and IsDateSpecific, TargetListType is an Enum
			// field listing only RetargetingListAssociations and RetargetingList.
			properties[11] = RetargetingList_TargetListType = new ConditionConstructionProperty( "TargetListType", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListType; }, EntityTypeCollection.Instance.RetargetingList.TargetListType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListType_CustomTargetEntityNames; } );
			properties[12] = RetargetingList_TargetListDescription = new ConditionConstructionProperty( "TargetListDescription", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListDescription; }, EntityTypeCollection.Instance.RetargetingList.TargetListDescription, SearchConditionGroupType.Text, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListDescription_CustomTargetEntityNames; } );
			properties[13] = RetargetingList_IsDateSpecific = new ConditionConstructionProperty( "IsDateSpecific", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_IsDateSpecific; }, EntityTypeCollection.Instance.RetargetingList.IsDateSpecific, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_IsDateSpecific_CustomTargetEntityNames; } );
			// StartDate and EndDate use the Date group and share one eleven-name list. These are
			// the only lists here that include the Shared entity names such as SharedQuickLink and
			// SharedCallout.
			properties[14] = RetargetingList_StartDate = new ConditionConstructionProperty( "StartDate", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_StartDate; }, EntityTypeCollection.Instance.RetargetingList.StartDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "RetargetingListAssociations" , "SharedQuickLink" , "SharedPhoneNumber" , "SharedCallout" , "RetargetingList" , "FeedItemStructuredSnippet" , "SharedStructuredSnippet" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_StartDate_CustomTargetEntityNames; } );
			properties[15] = RetargetingList_EndDate = new ConditionConstructionProperty( "EndDate", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_EndDate; }, EntityTypeCollection.Instance.RetargetingList.EndDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "RetargetingListAssociations" , "SharedQuickLink" , "SharedPhoneNumber" , "SharedCallout" , "RetargetingList" , "FeedItemStructuredSnippet" , "SharedStructuredSnippet" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_EndDate_CustomTargetEntityNames; } );
			properties[16] = RetargetingList_CampaignId = new ConditionConstructionProperty( "CampaignId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignId; }, EntityTypeCollection.Instance.RetargetingList.CampaignId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign" , "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "CampaignCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "GeoTarget" , "DayOfTheWeekTimeZone" , "RetargetingListAssociations" , "CampaignSharedSet" , "FeedItemStructuredSnippet" , "PageFeedTarget" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignId_CustomTargetEntityNames; } );
			properties[17] = RetargetingList_AdGroupId = new ConditionConstructionProperty( "AdGroupId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupId; }, EntityTypeCollection.Instance.RetargetingList.AdGroupId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "CampaignCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "RetargetingListAssociations" , "FeedItemStructuredSnippet" , "PageFeedTarget" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupId_CustomTargetEntityNames; } );
			properties[18] = RetargetingList_TargetListId = new ConditionConstructionProperty( "TargetListId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListId; }, EntityTypeCollection.Instance.RetargetingList.TargetListId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListId_CustomTargetEntityNames; } );
			// CampaignTrackId lists eleven names, dropping CampaignCriterion, CampaignSharedSet
			// and PageFeedTarget from the CampaignId list. AdGroupTrackId below likewise drops
			// CampaignCriterion and PageFeedTarget from the AdGroupId list, leaving eight.
			properties[19] = RetargetingList_CampaignTrackId = new ConditionConstructionProperty( "CampaignTrackId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignTrackId; }, EntityTypeCollection.Instance.RetargetingList.CampaignTrackId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign" , "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "GeoTarget" , "DayOfTheWeekTimeZone" , "RetargetingListAssociations" , "FeedItemStructuredSnippet" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_CampaignTrackId_CustomTargetEntityNames; } );
			properties[20] = RetargetingList_AdGroupTrackId = new ConditionConstructionProperty( "AdGroupTrackId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupTrackId; }, EntityTypeCollection.Instance.RetargetingList.AdGroupTrackId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "AdGroup" , "AdGroupAd" , "AdGroupCriterion" , "FeedItemQuickLink" , "FeedItemPhoneNumber" , "FeedItemCallout" , "RetargetingListAssociations" , "FeedItemStructuredSnippet" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_AdGroupTrackId_CustomTargetEntityNames; } );
			// TargetListTrackId lists only RetargetingListAssociations, while TargetListId lists
			// RetargetingList too. Owner at index 0 is the only other single-name list.
			properties[21] = RetargetingList_TargetListTrackId = new ConditionConstructionProperty( "TargetListTrackId", () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListTrackId; }, EntityTypeCollection.Instance.RetargetingList.TargetListTrackId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "RetargetingListAssociations" },  () => { return ConditionConstructionPropertyNames.RetargetingListAssociations_TargetListTrackId_CustomTargetEntityNames; } );
			// Assigned only after all 22 slots are set, so the array handed to the base class
			// through Properties is already complete.
			this.Properties = properties;
		}
		
		/// <summary>
		/// Each field is also exposed by name, so callers need not know its array index. The prefix
		/// of each name matches the EntityTypeCollection member the field is built from.
		/// </summary>
		public ConditionConstructionProperty RetargetingList_Owner { get; private set; }
		public ConditionConstructionProperty RetargetingList_TargetListName { get; private set; }
		public ConditionConstructionProperty RetargetingListAssociations_CampaignName { get; private set; }
		public ConditionConstructionProperty RetargetingListAssociations_AdGroupName { get; private set; }
		public ConditionConstructionProperty RetargetingListAssociations_BidMultiplier { get; private set; }
		public ConditionConstructionProperty RetargetingListAssociations_Excluded { get; private set; }
		public ConditionConstructionProperty RetargetingList_ReachStorageStatus { get; private set; }
		public ConditionConstructionProperty RetargetingList_ClosingReason { get; private set; }
		public ConditionConstructionProperty RetargetingList_ReachStorageSpan { get; private set; }
		public ConditionConstructionProperty _RulesConbinations { get; private set; }
		public ConditionConstructionProperty RetargetingList_Reach { get; private set; }
		public ConditionConstructionProperty RetargetingList_TargetListType { get; private set; }
		public ConditionConstructionProperty RetargetingList_TargetListDescription { get; private set; }
		public ConditionConstructionProperty RetargetingList_IsDateSpecific { get; private set; }
		public ConditionConstructionProperty RetargetingList_StartDate { get; private set; }
		public ConditionConstructionProperty RetargetingList_EndDate { get; private set; }
		public ConditionConstructionProperty RetargetingList_CampaignId { get; private set; }
		public ConditionConstructionProperty RetargetingList_AdGroupId { get; private set; }
		public ConditionConstructionProperty RetargetingList_TargetListId { get; private set; }
		public ConditionConstructionProperty RetargetingList_CampaignTrackId { get; private set; }
		public ConditionConstructionProperty RetargetingList_AdGroupTrackId { get; private set; }
		public ConditionConstructionProperty RetargetingList_TargetListTrackId { get; private set; }
		/// <summary>
		/// Builds the composite name on every read by joining this master's LogicalName, an
		/// underscore and the field's LogicalName. For example, a master LogicalName of A and a
		/// field LogicalName of B give A_B. The string is rebuilt each time rather than stored, and
		/// every getter below follows this pattern.
		/// </summary>
		public String LogicalNameOwner { get { return this.LogicalName + "_" + RetargetingList_Owner.LogicalName; } }
		public String LogicalNameTargetListName { get { return this.LogicalName + "_" + RetargetingList_TargetListName.LogicalName; } }
		public String LogicalNameCampaignName { get { return this.LogicalName + "_" + RetargetingListAssociations_CampaignName.LogicalName; } }
		public String LogicalNameAdGroupName { get { return this.LogicalName + "_" + RetargetingListAssociations_AdGroupName.LogicalName; } }
		public String LogicalNameBidMultiplier { get { return this.LogicalName + "_" + RetargetingListAssociations_BidMultiplier.LogicalName; } }
		public String LogicalNameExcluded { get { return this.LogicalName + "_" + RetargetingListAssociations_Excluded.LogicalName; } }
		public String LogicalNameReachStorageStatus { get { return this.LogicalName + "_" + RetargetingList_ReachStorageStatus.LogicalName; } }
		public String LogicalNameClosingReason { get { return this.LogicalName + "_" + RetargetingList_ClosingReason.LogicalName; } }
		public String LogicalNameReachStorageSpan { get { return this.LogicalName + "_" + RetargetingList_ReachStorageSpan.LogicalName; } }
		/// <summary>
		/// Same pattern for the field at index 9: its property name has no entity prefix, but the
		/// joined result still starts with this master's LogicalName.
		/// </summary>
		public String LogicalNameRulesConbinations { get { return this.LogicalName + "_" + _RulesConbinations.LogicalName; } }
		public String LogicalNameReach { get { return this.LogicalName + "_" + RetargetingList_Reach.LogicalName; } }
		public String LogicalNameTargetListType { get { return this.LogicalName + "_" + RetargetingList_TargetListType.LogicalName; } }
		public String LogicalNameTargetListDescription { get { return this.LogicalName + "_" + RetargetingList_TargetListDescription.LogicalName; } }
		public String LogicalNameIsDateSpecific { get { return this.LogicalName + "_" + RetargetingList_IsDateSpecific.LogicalName; } }
		public String LogicalNameStartDate { get { return this.LogicalName + "_" + RetargetingList_StartDate.LogicalName; } }
		public String LogicalNameEndDate { get { return this.LogicalName + "_" + RetargetingList_EndDate.LogicalName; } }
		public String LogicalNameCampaignId { get { return this.LogicalName + "_" + RetargetingList_CampaignId.LogicalName; } }
		public String LogicalNameAdGroupId { get { return this.LogicalName + "_" + RetargetingList_AdGroupId.LogicalName; } }
		public String LogicalNameTargetListId { get { return this.LogicalName + "_" + RetargetingList_TargetListId.LogicalName; } }
		public String LogicalNameCampaignTrackId { get { return this.LogicalName + "_" + RetargetingList_CampaignTrackId.LogicalName; } }
		public String LogicalNameAdGroupTrackId { get { return this.LogicalName + "_" + RetargetingList_AdGroupTrackId.LogicalName; } }
		/// <summary>
		/// This last getter pairs with index 21. There is one getter for each of the 22 fields, in
		/// the same order as the array built in the constructor.
		/// </summary>
		public String LogicalNameTargetListTrackId { get { return this.LogicalName + "_" + RetargetingList_TargetListTrackId.LogicalName; } }
	}
}
