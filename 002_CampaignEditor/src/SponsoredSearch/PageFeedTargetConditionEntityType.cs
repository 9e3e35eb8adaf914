/*
 * Builds the fixed set of page feed target search conditions and derives an attribute name for
 * each one. The constructor forwards its arguments to ConditionConstructionMaster, then creates
 * fifteen ConditionConstructionProperty objects in a single array initializer. Each object is
 * stored both in the inherited Properties array and in its own get-only property. Each
 * LogicalName* getter joins the base LogicalName, an underscore and that property's LogicalName,
 * and recomputes the string on every read. The getters only read properties set in the
 * constructor, so they are valid on any constructed instance.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using BiddingType = CampaignEditor.UI.SponsoredSearch.EntityName;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Adding a condition takes three matching edits: a new entry in the Properties initializer
	/// with its property assignment, a new get-only property, and a new LogicalName* getter.
	/// Without the assignment, the getter's read of the property's LogicalName finds null.
	/// </summary>
	public class PageFeedTargetConditionEntityType : ConditionConstructionMaster
	{
		/// <summary>
		/// Because the constructor is internal, only code in the same assembly can create
		/// instances. The name arguments are delegates, so the text is produced when they are
		/// invoked rather than fixed here. masterName goes both to the base and to every property
		/// built below. searchEntityGroup goes only to the base; each property gets its own entity
		/// list instead.
		/// </summary>
		internal PageFeedTargetConditionEntityType(
			string masterName, 
			Func<string> getGroupName,
			Func<string> getEntityName,
			string[] searchEntityGroup) 
			: base(
				masterName, getGroupName, getEntityName,
				searchEntityGroup)
		{
			// Each assignment expression inside the initializer stores the new object into a
			// get-only auto property and yields it as the array element. This has to happen in the
			// constructor, because get-only auto properties cannot be assigned anywhere else, and
			// the element order is the order written here. Every property gets the same pair of
			// booleans (true, false), a SearchConditionGroupType of Text, Enum, Decimal or Id, and
			// a string array built from EntityName members through ToString plus the literal
			// "RetargetingListAssociations". For example, CampaignName and CampaignId share a
			// 14-entry list, AdGroupName and AdGroupId share a 10-entry list, MaxCpc has 3
			// entries, and the Operand, Argument, Excluded and Criterion entries list
			// PageFeedTarget alone.
			Properties = new ConditionConstructionProperty[]
			{
				PageFeedTarget_CampaignName =
					new ConditionConstructionProperty(
						"CampaignName",
						() => ConditionConstructionPropertyNames.PageFeedTarget_CampaignName,
						EntityTypeCollection.Instance.PageFeedTarget.CampaignName,
						SearchConditionGroupType.Text,
						true,
						false,
						masterName,
						new string[] 
						{
							BiddingType.Campaign.ToString(),
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupAd.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.CampaignCriterion.ToString(),
							BiddingType.FeedItemQuickLink.ToString(),
							BiddingType.FeedItemPhoneNumber.ToString(),
							BiddingType.FeedItemCallout.ToString(),
							BiddingType.GeoTarget.ToString(),
							BiddingType.DayOfTheWeekTimeZone.ToString(),
							"RetargetingListAssociations",
							BiddingType.CampaignSharedSet.ToString(),
							BiddingType.FeedItemStructuredSnippet.ToString(),
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_CampaignName_CustomTargetEntityNames),
				PageFeedTarget_AdGroupName = 
					new ConditionConstructionProperty(
						"AdGroupName",
						() => ConditionConstructionPropertyNames.PageFeedTarget_AdGroupName,		
						EntityTypeCollection.Instance.PageFeedTarget.AdGroupName,
						SearchConditionGroupType.Text,
						true,
						false,
						masterName,
						new string[] 
						{
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupAd.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.CampaignCriterion.ToString(),
							BiddingType.FeedItemQuickLink.ToString(),
							BiddingType.FeedItemPhoneNumber.ToString(),
							BiddingType.FeedItemCallout.ToString(),
							"RetargetingListAssociations",
							BiddingType.FeedItemStructuredSnippet.ToString(),
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_AdGroupName_CustomTargetEntityNames),
				PageFeedTarget_Excluded = 
					new ConditionConstructionProperty(
						"Excluded",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Excluded,
						EntityTypeCollection.Instance.PageFeedTarget.Excluded,
						SearchConditionGroupType.Enum,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Excluded_CustomTargetEntityNames),
				PageFeedTarget_UserStatus = 
					new ConditionConstructionProperty(
						"UserStatus",
						() => ConditionConstructionPropertyNames.PageFeedTarget_UserStatus,
						EntityTypeCollection.Instance.PageFeedTarget.UserStatus,
						SearchConditionGroupType.Enum,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.Campaign.ToString(),
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupAd.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.GeoTarget.ToString(),
							"RetargetingListAssociations",
							BiddingType.PageFeedTarget.ToString(),
							BiddingType.FeedItemQuickLink.ToString(),
							BiddingType.FeedItemPhoneNumber.ToString(),
							BiddingType.FeedItemCallout.ToString(),
							BiddingType.FeedItemStructuredSnippet.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_UserStatus_CustomTargetEntityNames),
				PageFeedTarget_MaxCpc = 
					new ConditionConstructionProperty(
						"MaxCpc",
						() => ConditionConstructionPropertyNames.PageFeedTarget_MaxCpc,
						EntityTypeCollection.Instance.PageFeedTarget.MaxCpc,
						SearchConditionGroupType.Decimal,
						true,
						false,
						masterName,
						new string[] 
						{
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_MaxCpc_CustomTargetEntityNames),
				PageFeedTarget_Operand1 = 
					new ConditionConstructionProperty(
						"Operand1",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand1,
						EntityTypeCollection.Instance.PageFeedTarget.Operand1,
						SearchConditionGroupType.Enum,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand1_CustomTargetEntityNames),
				PageFeedTarget_Operand2 = 
					new ConditionConstructionProperty(
						"Operand2",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand2,
						EntityTypeCollection.Instance.PageFeedTarget.Operand2,
						SearchConditionGroupType.Enum,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand2_CustomTargetEntityNames),
				PageFeedTarget_Operand3 = 
					new ConditionConstructionProperty(
						"Operand3",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand3,
						EntityTypeCollection.Instance.PageFeedTarget.Operand3,
						SearchConditionGroupType.Enum,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Operand3_CustomTargetEntityNames),
				PageFeedTarget_Argument1 = 
					new ConditionConstructionProperty(
						"Argument1",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument1,
						EntityTypeCollection.Instance.PageFeedTarget.Argument1,
						SearchConditionGroupType.Text,
						true,
						false,
						masterName,
						new string[] {BiddingType.PageFeedTarget.ToString()},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument1_CustomTargetEntityNames),
				PageFeedTarget_Argument2 = 
					new ConditionConstructionProperty(
						"Argument2",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument2,
						EntityTypeCollection.Instance.PageFeedTarget.Argument2,
						SearchConditionGroupType.Text,
						true,
						false,
						masterName,
						new string[] {BiddingType.PageFeedTarget.ToString()},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument2_CustomTargetEntityNames),
				PageFeedTarget_Argument3 = 
					new ConditionConstructionProperty(
						"Argument3",
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument3,
						EntityTypeCollection.Instance.PageFeedTarget.Argument3,
						SearchConditionGroupType.Text,
						true,
						false,
						masterName,
						new string[] {BiddingType.PageFeedTarget.ToString()},
						() => ConditionConstructionPropertyNames.PageFeedTarget_Argument3_CustomTargetEntityNames),
				PageFeedTarget_CampaignId = 
					new ConditionConstructionProperty(
						"CampaignId",
						() => ConditionConstructionPropertyNames.PageFeedTarget_CampaignId,
						EntityTypeCollection.Instance.PageFeedTarget.CampaignId,
						SearchConditionGroupType.Id,
						true,
						false,
						masterName,
						new string[] 
						{
							BiddingType.Campaign.ToString(),
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupAd.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.CampaignCriterion.ToString(),
							BiddingType.FeedItemQuickLink.ToString(),
							BiddingType.FeedItemPhoneNumber.ToString(),
							BiddingType.FeedItemCallout.ToString(),
							BiddingType.GeoTarget.ToString(),
							BiddingType.DayOfTheWeekTimeZone.ToString(),
							"RetargetingListAssociations",
							BiddingType.CampaignSharedSet.ToString(),
							BiddingType.FeedItemStructuredSnippet.ToString(),
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_CampaignId_CustomTargetEntityNames),
				PageFeedTarget_AdGroupId = 
					new ConditionConstructionProperty(
						"AdGroupId",
						() => ConditionConstructionPropertyNames.PageFeedTarget_AdGroupId,		
						EntityTypeCollection.Instance.PageFeedTarget.AdGroupId,
						SearchConditionGroupType.Id,
						true,
						false,
						masterName,
						new string[] 
						{
							BiddingType.AdGroup.ToString(),
							BiddingType.AdGroupAd.ToString(),
							BiddingType.AdGroupCriterion.ToString(),
							BiddingType.CampaignCriterion.ToString(),
							BiddingType.FeedItemQuickLink.ToString(),
							BiddingType.FeedItemPhoneNumber.ToString(),
							BiddingType.FeedItemCallout.ToString(),
							"RetargetingListAssociations",
							BiddingType.FeedItemStructuredSnippet.ToString(),
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_AdGroupId_CustomTargetEntityNames),
				PageFeedTarget_CriterionId = 
					new ConditionConstructionProperty(
						"CriterionId",
						() => ConditionConstructionPropertyNames.PageFeedTarget_CriterionId,
						EntityTypeCollection.Instance.PageFeedTarget.CriterionId,
						SearchConditionGroupType.Id,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_CriterionId_CustomTargetEntityNames),
				PageFeedTarget_CriterionTrackId = 
					new ConditionConstructionProperty(
						"CriterionTrackId",
						() => ConditionConstructionPropertyNames.PageFeedTarget_CriterionTrackId,
						EntityTypeCollection.Instance.PageFeedTarget.CriterionTrackId,
						SearchConditionGroupType.Id,
						true,
						false,
						masterName,
						new string[]
						{
							BiddingType.PageFeedTarget.ToString()
						},
						() => ConditionConstructionPropertyNames.PageFeedTarget_CriterionTrackId_CustomTargetEntityNames)};

		}

		#region 条件プロパティ

		#region 検索エンティティ系

		/// <summary>
		/// ページフィードターゲット 条件 :
		/// キャンペーン名
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_CampaignName { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件:
		/// 広告グループ名
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_AdGroupName { get; }
	
		/// <summary>
		/// ページフィードターゲット 検索条件:
		/// URL除外アプローチ
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Excluded { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 配信状態
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_UserStatus { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 最大CPC
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_MaxCpc { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算子1
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Operand1 { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算子2
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Operand2 { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算子3
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Operand3 { get; }
		
		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算引数1
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Argument1 { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算引数2
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Argument2 { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 演算引数3
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_Argument3 { get; }
		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// キャンペーンID
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_CampaignId { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件:
		/// 広告グループID
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_AdGroupId { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 条件ID
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_CriterionId { get; }

		/// <summary>
		/// ページフィードターゲット 検索条件: 
		/// 条件トラッキングID
		/// </summary>
		public ConditionConstructionProperty PageFeedTarget_CriterionTrackId { get; }

		#endregion

		#region 属性名

		#region 検索エンティティ系

		/// <summary>
		/// 属性名:ページフィードターゲット 条件 :
		/// キャンペーン名
		/// </summary>
		public string LogicalNameCampaignName => LogicalName + "_" +PageFeedTarget_CampaignName.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件:
		/// 広告グループ名
		/// </summary>
		public string LogicalNameAdGroupName => LogicalName + "_" +PageFeedTarget_AdGroupName.LogicalName;
	
		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件:
		/// URL除外アプローチ
		/// </summary>
		public string LogicalNameExcluded => LogicalName + "_" +PageFeedTarget_Excluded.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 配信状態
		/// </summary>
		public string LogicalNameUserStatus => LogicalName + "_" +PageFeedTarget_UserStatus.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 最大CPC
		/// </summary>
		public string LogicalNameMaxCpc => LogicalName + "_" +PageFeedTarget_MaxCpc.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算子1
		/// </summary>
		public string LogicalNameOperand1 => LogicalName + "_" +PageFeedTarget_Operand1.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算子2
		/// </summary>
		public string LogicalNameOperand2 => LogicalName + "_" +PageFeedTarget_Operand2.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算子3
		/// </summary>
		public string LogicalNameOperand3 => LogicalName + "_" +PageFeedTarget_Operand3.LogicalName;
		
		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算引数1
		/// </summary>
		public string LogicalNameArgument1 => LogicalName + "_" +PageFeedTarget_Argument1.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算引数2
		/// </summary>
		public string LogicalNameArgument2 => LogicalName + "_" +PageFeedTarget_Argument2.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 演算引数3
		/// </summary>
		public string LogicalNameArgument3 => LogicalName + "_" +PageFeedTarget_Argument3.LogicalName;
		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// キャンペーンID
		/// </summary>
		public string LogicalNameCampaignId => LogicalName + "_" +PageFeedTarget_CampaignId.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件:
		/// 広告グループID
		/// </summary>
		public string LogicalNameAdGroupId => LogicalName + "_" +PageFeedTarget_AdGroupId.LogicalName;

		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 条件ID
		/// </summary>
		public string LogicalNameCriterionId => LogicalName + "_" + PageFeedTarget_CriterionId.LogicalName;
		
		/// <summary>
		/// 属性名:ページフィードターゲット 検索条件: 
		/// 条件トラッキングID
		/// </summary>
		public string LogicalNameCriterionTrackId => LogicalName + "_" + PageFeedTarget_CriterionTrackId.LogicalName;



		#endregion

		#endregion

		#endregion
	}
}
