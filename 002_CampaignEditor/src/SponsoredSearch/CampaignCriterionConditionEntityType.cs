/*
 * Defines the searchable condition properties for campaign criterion records in the condition
 * construction UI, as a ConditionConstructionMaster subclass. The constructor forwards its
 * arguments to the base and then builds seven ConditionConstructionProperty objects, storing each
 * one both in the inherited Properties array and in its own typed property. Every property is
 * filterable, is not an initial target, and uses masterName as its parent. They differ in the
 * entity field they read, their successor group type (Text, Enum or Id) and the target names they
 * may lead to. The LogicalName* getters join the master's logical name to each property's logical
 * name.
 */
using System;
using CampaignEditor.EntityInfo;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Holds two campaign-level, two ad-group-level and three criterion-level fields. The
	/// campaign-level ones read EntityTypeCollection.Instance.Campaign, the ad-group ones read
	/// .AdGroup, and the rest read .CampaignCriterion.
	/// </summary>
	public class CampaignCriterionConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// Internal, so only code in this assembly can create it. masterName is used twice: it goes
        /// to the base and is given to each property as parentName, so every property names this
        /// master as its parent. The two Func&lt;string&gt; arguments are handed on as delegates
        /// and are not called here.
        /// </summary>
        internal CampaignCriterionConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is an assignment expression, so the same object ends up both in
            // Properties and in the matching typed property; building them separately would give
            // two unrelated instances. The order is names first (CampaignName, AdGroupName, Text,
            // Matchtype), then ids (CampaignId, AdGroupId, CriterionId). Display names and custom
            // target names are lambdas, so their resource lookup runs on each call rather than
            // once here. Campaign fields list 14 target names, and ad-group fields list 10,
            // dropping Campaign, GeoTarget, DayOfTheWeekTimeZone and CampaignSharedSet. Criterion
            // fields list only AdGroupCriterion, CampaignCriterion and SharedCriterion.
            this.Properties = new ConditionConstructionProperty[]
                {
                    Campaign_CampaignName = new ConditionConstructionProperty(
                        propertyName: "CampaignName",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_CampaignName,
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
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_CampaignName_CustomTargetEntityNames),

                    AdGroup_AdGroupName = new ConditionConstructionProperty(
                        propertyName: "AdGroupName",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_AdGroupName,
                        entityPropertyInfo: EntityTypeCollection.Instance.AdGroup.AdGroupName,
                         successorGroupType: SearchConditionGroupType.Text, 
                         canFilter: true,  
                         initialTarget: false, 
                         parentName: masterName , 
                         leadableTargetNames: new string[] {
                             "AdGroup", 	
                             "AdGroupAd", 	
                             "AdGroupCriterion", 	
                             "CampaignCriterion",
                             "FeedItemQuickLink",
                             "FeedItemPhoneNumber",
                             "FeedItemCallout",
                             "RetargetingListAssociations",
                             "FeedItemStructuredSnippet",
                             "PageFeedTarget"
                         }
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_AdGroupName_CustomTargetEntityNames),

                    CampaignCriterion_Text = new ConditionConstructionProperty(
                        propertyName: "Text",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_Text,
                        entityPropertyInfo: EntityTypeCollection.Instance.CampaignCriterion.Text,
                        successorGroupType: SearchConditionGroupType.Text, 
                        canFilter: true,  
                        initialTarget: false, 
                        parentName: masterName , 
                        leadableTargetNames: new string[] {
							"AdGroupCriterion", 
							"CampaignCriterion", 
							"SharedCriterion"
						}
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_Text_CustomTargetEntityNames),

                    CampaignCriterion_Matchtype = new ConditionConstructionProperty(
                        propertyName: "Matchtype",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_Matchtype,
                        entityPropertyInfo: EntityTypeCollection.Instance.CampaignCriterion.Matchtype,
                        successorGroupType: SearchConditionGroupType.Enum, 
                        canFilter: true,  
                        initialTarget: false, 
                        parentName: masterName , 
                        leadableTargetNames: new string[] {
							"AdGroupCriterion", 
							"CampaignCriterion", 
							"SharedCriterion"
						}
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_Matchtype_CustomTargetEntityNames),

                    Campaign_CampaignId = new ConditionConstructionProperty(
                        propertyName: "CampaignId",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_CampaignId,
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
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_CampaignId_CustomTargetEntityNames),

                    AdGroup_AdGroupId = new ConditionConstructionProperty(
                        propertyName: "AdGroupId",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_AdGroupId,
                        entityPropertyInfo: EntityTypeCollection.Instance.AdGroup.AdGroupId,
                         successorGroupType: SearchConditionGroupType.Id, 
                         canFilter: true,  
                         initialTarget: false, 
                         parentName: masterName , 
                         leadableTargetNames: new string[] {
                             "AdGroup", 	
                             "AdGroupAd", 	
                             "AdGroupCriterion", 	
                             "CampaignCriterion",
                             "FeedItemQuickLink",
                             "FeedItemPhoneNumber",
                             "FeedItemCallout",
                             "RetargetingListAssociations",
                             "FeedItemStructuredSnippet",
                             "PageFeedTarget"
                         }
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_AdGroupId_CustomTargetEntityNames),

                    CampaignCriterion_CriterionId = new ConditionConstructionProperty(
                        propertyName: "CriterionId",
                        propertyDisplayName: () => ConditionConstructionPropertyNames.CampaignCriterion_CriterionId,
                        entityPropertyInfo: EntityTypeCollection.Instance.CampaignCriterion.CriterionId,
                        successorGroupType: SearchConditionGroupType.Id, 
                        canFilter: true,  
                        initialTarget: false, 
                        parentName: masterName , 
                        leadableTargetNames: new string[] {
							"AdGroupCriterion", 
							"CampaignCriterion", 
							"SharedCriterion"
						}
                         , 
                         customTargetEntityNames: () => ConditionConstructionPropertyNames.CampaignCriterion_CriterionId_CustomTargetEntityNames),

                } ; //this.Properties
        }
        
        /// <summary>
        /// Set only in the constructor, through the private setter. It reads Campaign.CampaignName
        /// with a Text successor group and the 14-name campaign target list.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignName { get; private set; }
        /// <summary>
        /// Like the campaign name, but it reads AdGroup.AdGroupName and carries the shorter 10-name
        /// ad-group target list.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupName { get; private set; }
        /// <summary>
        /// Criterion text with a Text successor group; its targets are limited to the three
        /// criterion entities.
        /// </summary>
        public ConditionConstructionProperty CampaignCriterion_Text { get; private set; }
        /// <summary>
        /// Match type takes SearchConditionGroupType.Enum rather than Text, so its successor
        /// group is a pick list instead of a text comparison.
        /// </summary>
        public ConditionConstructionProperty CampaignCriterion_Matchtype { get; private set; }
        /// <summary>
        /// Uses SearchConditionGroupType.Id instead of Text. It shares the exact 14-name target
        /// list of Campaign_CampaignName, so both campaign fields lead to the same targets.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignId { get; private set; }
        /// <summary>
        /// Id counterpart of AdGroup_AdGroupName, with the same 10 target names.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupId { get; private set; }
        /// <summary>
        /// Id counterpart of CampaignCriterion_Text, with the same three criterion target names.
        /// </summary>
        public ConditionConstructionProperty CampaignCriterion_CriterionId { get; private set; }
        /* Logical Names */
        public string LogicalNameCampaignName { get { return LogicalName + "_" + Campaign_CampaignName.LogicalName; } } 
        /// <summary>
        /// This getter and the others, including the one above, rebuild their string on every read:
        /// the master's LogicalName, an underscore, then the property's LogicalName. For a master
        /// logical name "M" and a property logical name "P", the result is "M_P". They read the
        /// typed properties, so they depend on the constructor having assigned them.
        /// </summary>
        public string LogicalNameAdGroupName { get { return LogicalName + "_" + AdGroup_AdGroupName.LogicalName; } } 
        public string LogicalNameText { get { return LogicalName + "_" + CampaignCriterion_Text.LogicalName; } } 
        public string LogicalNameMatchtype { get { return LogicalName + "_" + CampaignCriterion_Matchtype.LogicalName; } } 
        public string LogicalNameCampaignId { get { return LogicalName + "_" + Campaign_CampaignId.LogicalName; } } 
        public string LogicalNameAdGroupId { get { return LogicalName + "_" + AdGroup_AdGroupId.LogicalName; } } 
        /// <summary>
        /// The getters are written one per field, so a property added to Properties gets no
        /// combined name until a matching getter is added here.
        /// </summary>
        public string LogicalNameCriterionId { get { return LogicalName + "_" + CampaignCriterion_CriterionId.LogicalName; } } 
	}
}
