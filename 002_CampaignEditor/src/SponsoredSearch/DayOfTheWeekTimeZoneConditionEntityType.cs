/*
 * Describes the day-of-week and time-zone entity as a set of condition-search properties for the
 * condition construction UI. The constructor passes its four arguments to the base class and then
 * builds the Properties array of seven ConditionConstructionProperty instances. Each instance is
 * also stored in a get-only property of its own, so the array and the named properties refer to
 * the same objects. The LogicalName getters join the base LogicalName with a property's
 * LogicalName each time they are read.
 */
using System;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using Resources = CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// 曜日・時間帯の条件検索対象エンティティタイプ
    /// </summary>
    public class DayOfTheWeekTimeZoneConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="masterName">マスター名</param>
        /// <param name="getGroupName">グループ名取得デリゲート</param>
        /// <param name="getEntityName">エンティティ名取得デリゲート</param>
        /// <param name="searchEntityGroup">条件自身が参照しているグループ</param>
        internal DayOfTheWeekTimeZoneConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {

            // Each element takes a key string, a delegate for its localized display name, an
            // EntityTypeCollection field (null for From and To), a condition group type, two
            // flags, the master name, the entity names it applies to, and a delegate for custom
            // target names. Because each property is assigned inside the array initializer, every
            // named property is set once the constructor returns. The target lists differ:
            // CampaignName and CampaignId list 14 entities, and CampaignTrackId lists 11 of those,
            // leaving out CampaignCriterion, CampaignSharedSet and PageFeedTarget. BidMultiplier
            // lists 4, and DayOfWeek, From and To list only DayOfTheWeekTimeZone.
            this.Properties = new ConditionConstructionProperty[]{

/* TYPED_UI_START */
                this.DayOfTheWeekTimeZone_CampaignName = new ConditionConstructionProperty("CampaignName", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignName, EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CampaignName, SearchConditionGroupType.Text, true, false, masterName, new string[]{"Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignName_CustomTargetEntityNames),
                this.DayOfTheWeekTimeZone_DayOfWeek = new ConditionConstructionProperty("DayOfWeek", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_DayOfWeek, EntityTypeCollection.Instance.DayOfTheWeekTimeZone.DayOfWeek, SearchConditionGroupType.Enum, true, false, masterName, new string[]{"DayOfTheWeekTimeZone"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_DayOfWeek_CustomTargetEntityNames),
                this._From = new ConditionConstructionProperty("From", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_From, null, SearchConditionGroupType.Text, true, false, masterName, new string[]{"DayOfTheWeekTimeZone"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_From_CustomTargetEntityNames),
                this._To = new ConditionConstructionProperty("To", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_To, null, SearchConditionGroupType.Text, true, false, masterName, new string[]{"DayOfTheWeekTimeZone"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_To_CustomTargetEntityNames),
                this.DayOfTheWeekTimeZone_BidMultiplier = new ConditionConstructionProperty("BidMultiplier", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_BidMultiplier, EntityTypeCollection.Instance.DayOfTheWeekTimeZone.BidMultiplier, SearchConditionGroupType.Decimal, true, false, masterName, new string[]{"GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "BiddingStrategy"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_BidMultiplier_CustomTargetEntityNames),
                this.DayOfTheWeekTimeZone_CampaignId = new ConditionConstructionProperty("CampaignId", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignId, EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CampaignId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignId_CustomTargetEntityNames),
                this.DayOfTheWeekTimeZone_CampaignTrackId = new ConditionConstructionProperty("CampaignTrackId", () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignTrackId, EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CampaignTrackId, SearchConditionGroupType.Number, true, false, masterName, new string[]{"Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "FeedItemStructuredSnippet"}, () => Resources.ConditionConstructionPropertyNames.DayOfTheWeekTimeZone_CampaignTrackId_CustomTargetEntityNames)
/* TYPED_UI_END */
			};
        }

		/// <summary>
		/// Text condition for the campaign name, built with the 14-entity target list.
		/// </summary>
		public ConditionConstructionProperty DayOfTheWeekTimeZone_CampaignName { get; }

		/// <summary>
		/// Enum condition for the day of the week, limited to DayOfTheWeekTimeZone.
		/// </summary>
		public ConditionConstructionProperty DayOfTheWeekTimeZone_DayOfWeek { get; }

		/// <summary>
		/// Text condition for the start of the time range; it is built with a null entity-type
		/// field, unlike the day-of-week, bid, campaign and track id properties.
		/// </summary>
		public ConditionConstructionProperty _From { get; }

		/// <summary>
		/// Text condition for the end of the time range, set up the same way as _From.
		/// </summary>
		public ConditionConstructionProperty _To { get; }

		/// <summary>
		/// Decimal condition shared with GeoTarget, RetargetingListAssociations and
		/// BiddingStrategy.
		/// </summary>
		public ConditionConstructionProperty DayOfTheWeekTimeZone_BidMultiplier { get; }

		/// <summary>
		/// Number condition for the campaign id, built with the same 14-entity target list as
		/// CampaignName.
		/// </summary>
		public ConditionConstructionProperty DayOfTheWeekTimeZone_CampaignId { get; }

		/// <summary>
		/// Number condition for the campaign track id, built with the 11-entity target list.
		/// </summary>
		public ConditionConstructionProperty DayOfTheWeekTimeZone_CampaignTrackId { get; }

		/// <summary>
		/// Combined key: for a master LogicalName of M and a property LogicalName of P, the getter
		/// returns "M_P". The value is built again on every read, so it follows any change to
		/// either part.
		/// </summary>
		public string LogicalNameCampaignName { get { return LogicalName + "_" + DayOfTheWeekTimeZone_CampaignName.LogicalName; } }

		/// <summary>
		/// Same "M_P" joining rule, applied to the day-of-week property.
		/// </summary>
		public string LogicalNameDayOfWeek { get { return LogicalName + "_" + DayOfTheWeekTimeZone_DayOfWeek.LogicalName; } }

		/// <summary>
		/// Uses _From.LogicalName, so the key follows whatever logical name that property reports.
		/// </summary>
		public string LogicalNameFrom { get { return LogicalName + "_" + _From.LogicalName; } }

		/// <summary>
		/// Joins the master's LogicalName and _To's LogicalName with an underscore, in the same way
		/// as LogicalNameFrom.
		/// </summary>
		public string LogicalNameTo { get { return LogicalName + "_" + _To.LogicalName; } }

		/// <summary>
		/// Same joining rule, applied to the bid-multiplier property.
		/// </summary>
		public string LogicalNameBidMultiplier { get { return LogicalName + "_" + DayOfTheWeekTimeZone_BidMultiplier.LogicalName; } }

		/// <summary>
		/// Same joining rule, applied to the campaign id property.
		/// </summary>
		public string LogicalNameCampaignId { get { return LogicalName + "_" + DayOfTheWeekTimeZone_CampaignId.LogicalName; } }

		/// <summary>
		/// Same joining rule, applied to the campaign track id property.
		/// </summary>
		public string LogicalNameCampaignTrackId { get { return LogicalName + "_" + DayOfTheWeekTimeZone_CampaignTrackId.LogicalName; } }

	}
}
