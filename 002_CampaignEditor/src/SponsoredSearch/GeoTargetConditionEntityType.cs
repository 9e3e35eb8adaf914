/*
 * Describes the geo-target entity as six searchable properties for the condition-construction UI.
 * The constructor passes its naming arguments to the ConditionConstructionMaster base. It then
 * builds each property from a logical name, a lazily resolved display name, a value from
 * EntityTypeCollection.Instance.GeoTarget, a search value type and a list of entity names. Each
 * property is stored in its own get-only member, and all six are published in order through
 * Properties. The LogicalName members then join the master's LogicalName with each property's
 * LogicalName, giving callers one combined key per property.
 */
namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// GeoTarget型検索条件エンティティタイプ情報。
    /// </summary>
    public class GeoTargetConditionEntityType
        : UI.Controls.ConditionConstruction.Common.ConditionConstructionMaster
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances. masterName, the two name
        /// delegates and searchEntityGroup go straight to the base constructor, and masterName is
        /// also passed into every property built below.
        /// </summary>
        internal GeoTargetConditionEntityType(string masterName, System.Func<string> getGroupName, System.Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is both assigned to its get-only auto-property and placed in the array,
            // because an assignment expression yields the assigned value. Get-only auto-properties
            // can only be set in a constructor, so this is the one place they get values. The
            // display-name and custom-target-name arguments are lambdas, so those resource strings
            // are read each time a caller invokes them, not here. The EntityTypeCollection values,
            // by contrast, are read once when this constructor runs.
            var items = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty[]
            {
                GeoTarget_CampaignName = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "CampaignName",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignName,
                    EntityTypeCollection.Instance.GeoTarget.CampaignName,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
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
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignName_CustomTargetEntityNames),
                GeoTarget_ProvinceCode = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "ProvinceCode",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_ProvinceCode,
                    EntityTypeCollection.Instance.GeoTarget.ProvinceCode,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
                            "GeoTarget",
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_ProvinceCode_CustomTargetEntityNames),
                GeoTarget_Excluded = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "Excluded",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_Excluded,
                    EntityTypeCollection.Instance.GeoTarget.Excluded,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
                            "Campaign",
                            "AdGroup",
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "GeoTarget",
                            "RetargetingListAssociations",
                            "PageFeedTarget"
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_Excluded_CustomTargetEntityNames),
                GeoTarget_BidMultiplier = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "BidMultiplier",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_BidMultiplier,
                    EntityTypeCollection.Instance.GeoTarget.BidMultiplier,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Decimal,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
                            "GeoTarget",
                            "DayOfTheWeekTimeZone",
                            "RetargetingListAssociations",
                            "BiddingStrategy"
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_BidMultiplier_CustomTargetEntityNames),
                GeoTarget_CampaignId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "CampaignId",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignId,
                    EntityTypeCollection.Instance.GeoTarget.CampaignId,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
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
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignId_CustomTargetEntityNames),
                GeoTarget_CampaignTrackId = new UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty(
                    "CampaignTrackId",
                    () => UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignTrackId,
                    EntityTypeCollection.Instance.GeoTarget.CampaignTrackId,
                        UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id,
                        true,
                        false,
                        masterName,
                        new string[]
                        {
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
                            "FeedItemStructuredSnippet"
                        },
                        ()=> UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames.GeoTarget_CampaignTrackId_CustomTargetEntityNames),
            };
            // Properties receives the array in the order written above, so code that walks it sees
            // CampaignName first and CampaignTrackId last. The value types are Text for
            // CampaignName and ProvinceCode, Enum for Excluded, Decimal for BidMultiplier and Id
            // for both IDs. The two flags are true and false for all six. The entity-name lists
            // differ: CampaignName and CampaignId share fourteen names, CampaignTrackId has eleven
            // of those without CampaignCriterion, CampaignSharedSet and PageFeedTarget, Excluded
            // has seven, BidMultiplier has four including BiddingStrategy, and ProvinceCode has
            // only GeoTarget.
            this.Properties = items;
        }

        /// <summary>
        /// 構築GUI情報-[GeoTarget_CampaignName(キャンペーン名)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_CampaignName { get; }
        /// <summary>
        /// 構築GUI情報-[GeoTarget_ProvinceCode(都道府県コード)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_ProvinceCode { get; }
        /// <summary>
        /// 構築GUI情報-[GeoTarget_Excluded(除外か否か)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_Excluded { get; }
        /// <summary>
        /// 構築GUI情報-[GeoTarget_BidMultiplier(入札単価調整比率)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_BidMultiplier { get; }
        /// <summary>
        /// 構築GUI情報-[GeoTarget_CampaignId(キャンペーンID)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_CampaignId { get; }
        /// <summary>
        /// 構築GUI情報-[GeoTarget_CampaignTrackId(キャンペーントラッキングID)]。
        /// </summary>
        public UI.Controls.ConditionConstruction.Common.ConditionConstructionProperty GeoTarget_CampaignTrackId { get; }

        /// <summary>
        /// Computed on every read rather than stored, so it follows any later change to either
        /// LogicalName. For example, a master LogicalName of "A" and a property LogicalName of "B"
        /// give "A_B". A null part adds nothing, because C# string concatenation treats null as
        /// empty, so the result would be "A_" or "_B".
        /// </summary>
        public string LogicalNameCampaignName => this.LogicalName + "_" + this.GeoTarget_CampaignName.LogicalName;
        /// <summary>
        /// Same join as the member above, using the ProvinceCode property; it depends on
        /// GeoTarget_ProvinceCode having been set by the constructor, otherwise reading its
        /// LogicalName would fail on null.
        /// </summary>
        public string LogicalNameProvinceCode => this.LogicalName + "_" + this.GeoTarget_ProvinceCode.LogicalName;
        /// <summary>
        /// Joins the master name with the Excluded property's LogicalName using a single
        /// underscore; the underscore is always inserted, even when either side is empty.
        /// </summary>
        public string LogicalNameExcluded => this.LogicalName + "_" + this.GeoTarget_Excluded.LogicalName;
        /// <summary>
        /// Joins the master name with the BidMultiplier property's LogicalName; like the others it
        /// recomputes the string on each access, so repeated reads produce equal but separately
        /// built strings.
        /// </summary>
        public string LogicalNameBidMultiplier => this.LogicalName + "_" + this.GeoTarget_BidMultiplier.LogicalName;
        /// <summary>
        /// Joins the master name with the CampaignId property's LogicalName. A new property added
        /// to the constructor gets no combined key unless a matching member like this one is added.
        /// </summary>
        public string LogicalNameCampaignId => this.LogicalName + "_" + this.GeoTarget_CampaignId.LogicalName;
        /// <summary>
        /// Joins the master name with the CampaignTrackId property's LogicalName, the last of the
        /// six properties built in the constructor, and follows the same "master_property" form as
        /// the members above.
        /// </summary>
        public string LogicalNameCampaignTrackId => this.LogicalName + "_" + this.GeoTarget_CampaignTrackId.LogicalName;
    }
}
