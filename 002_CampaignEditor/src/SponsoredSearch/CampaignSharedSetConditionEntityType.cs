/*
 * Defines the searchable condition properties for the campaign shared set entity in the condition
 * construction UI, in the same way as CampaignCriterionConditionEntityType. The constructor hands
 * its arguments to the base and then builds four filterable, non-initial properties parented to
 * masterName, keeping each one in both Properties and a typed property. Two of them read campaign
 * fields and lead to the 14 campaign-related target names. The other two read shared list fields
 * and lead only to AccountShared, SharedCriterion and CampaignSharedSet. The LogicalName* getters
 * join the master's logical name to each property's logical name.
 */
using System;
using CampaignEditor.EntityInfo;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Carries one name and one id for each side: the campaign and the shared list.
	/// </summary>
	public class CampaignSharedSetConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Internal constructor. masterName goes to the base and is also each property's
        /// parentName, and the name-getter delegates are passed on without being called here.
        /// </summary>
        internal CampaignSharedSetConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Assigning inside the array initializer makes each typed property and its array entry
            // the same object. The order is CampaignName, SharedListName, CampaignId,
            // SharedListId. The shared list name reads AccountShared.SharedListName, while the
            // shared list id reads CampaignSharedSet.SharedListId, yet both pass the same three
            // target names. Display names and custom target names stay lambdas, so their resource
            // lookup happens on each call.
            this.Properties = new ConditionConstructionProperty[]
                {
                    Campaign_CampaignName = new ConditionConstructionProperty(
                        propertyName: "CampaignName",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignSharedSet_CampaignName,
                        entityPropertyInfo: EntityTypeCollection.Instance.Campaign.CampaignName,
                        successorGroupType: SearchConditionGroupType.Text, 
                        canFilter: true,  
                        initialTarget: false, 
                        parentName: masterName , 
                        leadableTargetNames: new string[] {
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
                             "PageFeedTarget"
                         }
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignSharedSet_CampaignName_CustomTargetEntityNames),

                    AccountShared_SharedListName = new ConditionConstructionProperty(
                        propertyName: "SharedListName",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignSharedSet_SharedListName,
                        entityPropertyInfo: EntityTypeCollection.Instance.AccountShared.SharedListName,
                         successorGroupType: SearchConditionGroupType.Text, 
                         canFilter: true,  
                         initialTarget: false, 
                         parentName: masterName , 
                         leadableTargetNames: new string[] {
							"AccountShared", 
							"SharedCriterion", 
							"CampaignSharedSet"
						}
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignSharedSet_SharedListName_CustomTargetEntityNames),

                    Campaign_CampaignId = new ConditionConstructionProperty(
                        propertyName: "CampaignId",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignSharedSet_CampaignId,
                        entityPropertyInfo: EntityTypeCollection.Instance.Campaign.CampaignId,
                        successorGroupType: SearchConditionGroupType.Id, 
                        canFilter: true,  
                        initialTarget: false, 
                        parentName: masterName , 
                        leadableTargetNames: new string[] {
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
                             "PageFeedTarget"
                         }
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignSharedSet_CampaignId_CustomTargetEntityNames),

                    CampaignSharedSet_SharedListId = new ConditionConstructionProperty(
                        propertyName: "SharedListId",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignSharedSet_SharedListId, 
                        entityPropertyInfo: EntityTypeCollection.Instance.CampaignSharedSet.SharedListId,
                         successorGroupType: SearchConditionGroupType.Id, 
                         canFilter: true,  
                         initialTarget: false, 
                         parentName: masterName , 
                         leadableTargetNames: new string[] {
							"AccountShared", 
							"SharedCriterion", 
							"CampaignSharedSet"
						}
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignSharedSet_SharedListId_CustomTargetEntityNames),

                } ; //this.Properties
        }
        
        /// <summary>
        /// Text successor group with the 14-name campaign target list, identical to the one in
        /// CampaignCriterionConditionEntityType.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignName { get; private set; }
        /// <summary>
        /// Reads from the AccountShared entity rather than CampaignSharedSet, and leads only to the
        /// three shared-list entities.
        /// </summary>
        public ConditionConstructionProperty AccountShared_SharedListName { get; private set; }
        /// <summary>
        /// Id successor group, with the same targets as Campaign_CampaignName.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignId { get; private set; }
        /// <summary>
        /// Id counterpart of AccountShared_SharedListName, read from CampaignSharedSet.SharedListId
        /// rather than from AccountShared.
        /// </summary>
        public ConditionConstructionProperty CampaignSharedSet_SharedListId { get; private set; }
        /* Logical Names */
        public string LogicalNameCampaignName { get { return LogicalName + "_" + Campaign_CampaignName.LogicalName; } } 
        /// <summary>
        /// Like the getter above, it builds the master's LogicalName, an underscore and the
        /// property's LogicalName on each read. A master named "M" with a property named "P" gives
        /// "M_P".
        /// </summary>
        public string LogicalNameSharedListName { get { return LogicalName + "_" + AccountShared_SharedListName.LogicalName; } } 
        public string LogicalNameCampaignId { get { return LogicalName + "_" + Campaign_CampaignId.LogicalName; } } 
        /// <summary>
        /// There are only four getters, one per property in Properties, so a new property needs its
        /// own getter to get a combined name.
        /// </summary>
        public string LogicalNameSharedListId { get { return LogicalName + "_" + CampaignSharedSet_SharedListId.LogicalName; } } 
	}
}
