/*
 * Describes the retargeting-list fields that a condition-building search can filter on, as one
 * ConditionConstructionMaster subtype. The internal constructor passes its four arguments
 * unchanged to the base class. It then builds twelve ConditionConstructionProperty objects, each
 * giving a field's key, display-name lookup, entity-type entry, value kind and list of entity
 * names. Each object is reachable both by its named get-only property and through the base
 * Properties array. The LogicalName… properties join the master's LogicalName, an underscore and
 * the matching property's LogicalName; if those were "A" and "B", the result would be "A_B". These
 * joins read the named properties, so they work only after the constructor has assigned them.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;

    using CampaignEditor.UI.Components.ConditionConstruction.Types;
    using CampaignEditor.UI.Controls.ConditionConstruction.Common;
    using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

    /// <summary>
    /// RetargetingListの条件構造式要素クラス。
    /// </summary>
    public class RetargetingListConditionEntityType : ConditionConstructionMaster
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="masterName">グループ名。</param>
        /// <param name="getGroupName">グループ表示名取得処理。</param>
        /// <param name="getEntityName">エンティティ表示名取得処理。</param>
        /// <param name="searchEntityGroup">エンティティグループ。</param>
        internal RetargetingListConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each assignment inside the initializer stores the new object in its named get-only
            // property and also uses it as the array element, so the two paths hold the same
            // instance. Get-only auto properties can be set only in a constructor, which is why
            // they are filled here. Array order follows the listing, not the alphabet. Display
            // names are passed as lambdas, so the resource values are read each time they are
            // called. The value kinds are Text for name and description; Enum for status, closing
            // reason, list type and IsDateSpecific; Number for span, RulesConbinations and Reach;
            // Date for the two dates; and Id for TargetListId. StartDate and EndDate list eleven
            // entity names, the others two. RulesConbinations passes null where the others pass an
            // EntityTypeCollection entry.
            this.Properties = new ConditionConstructionProperty[]
            {
                RetargetingList_TargetListName =
                    new ConditionConstructionProperty("TargetListName", () => ConditionConstructionPropertyNames.RetargetingList_TargetListName, EntityTypeCollection.Instance.RetargetingList.TargetListName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_TargetListName_CustomTargetEntityNames),
                RetargetingList_ReachStorageStatus =
                    new ConditionConstructionProperty("ReachStorageStatus", () => ConditionConstructionPropertyNames.RetargetingList_ReachStorageStatus, EntityTypeCollection.Instance.RetargetingList.ReachStorageStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_ReachStorageStatus_CustomTargetEntityNames),
                RetargetingList_ClosingReason =
                    new ConditionConstructionProperty("ClosingReason", () => ConditionConstructionPropertyNames.RetargetingList_ClosingReason, EntityTypeCollection.Instance.RetargetingList.ClosingReason, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_ClosingReason_CustomTargetEntityNames),
                RetargetingList_ReachStorageSpan =
                    new ConditionConstructionProperty("ReachStorageSpan", () => ConditionConstructionPropertyNames.RetargetingList_ReachStorageSpan, EntityTypeCollection.Instance.RetargetingList.ReachStorageSpan, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_ReachStorageSpan_CustomTargetEntityNames),
                _RulesConbinations =
                    new ConditionConstructionProperty("RulesConbinations", () => ConditionConstructionPropertyNames.RetargetingList_RulesConbinations, null, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_RulesConbinations_CustomTargetEntityNames),
                RetargetingList_Reach =
                    new ConditionConstructionProperty("Reach", () => ConditionConstructionPropertyNames.RetargetingList_Reach, EntityTypeCollection.Instance.RetargetingList.Reach, SearchConditionGroupType.Number, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_Reach_CustomTargetEntityNames),
                RetargetingList_TargetListType =
                    new ConditionConstructionProperty("TargetListType", () => ConditionConstructionPropertyNames.RetargetingList_TargetListType, EntityTypeCollection.Instance.RetargetingList.TargetListType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_TargetListType_CustomTargetEntityNames),
                RetargetingList_TargetListDescription =
                    new ConditionConstructionProperty("TargetListDescription", () => ConditionConstructionPropertyNames.RetargetingList_TargetListDescription, EntityTypeCollection.Instance.RetargetingList.TargetListDescription, SearchConditionGroupType.Text, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_TargetListDescription_CustomTargetEntityNames),
                RetargetingList_IsDateSpecific =
                    new ConditionConstructionProperty("IsDateSpecific", () => ConditionConstructionPropertyNames.RetargetingList_IsDateSpecific, EntityTypeCollection.Instance.RetargetingList.IsDateSpecific, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_IsDateSpecific_CustomTargetEntityNames),
                RetargetingList_StartDate =
                    new ConditionConstructionProperty("StartDate", () => ConditionConstructionPropertyNames.RetargetingList_StartDate, EntityTypeCollection.Instance.RetargetingList.StartDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.RetargetingList_StartDate_CustomTargetEntityNames),
                RetargetingList_EndDate =
                    new ConditionConstructionProperty("EndDate", () => ConditionConstructionPropertyNames.RetargetingList_EndDate, EntityTypeCollection.Instance.RetargetingList.EndDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet"}, () => ConditionConstructionPropertyNames.RetargetingList_EndDate_CustomTargetEntityNames),
                RetargetingList_TargetListId =
                    new ConditionConstructionProperty("TargetListId", () => ConditionConstructionPropertyNames.RetargetingList_TargetListId, EntityTypeCollection.Instance.RetargetingList.TargetListId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "RetargetingListAssociations", "RetargetingList" }, () => ConditionConstructionPropertyNames.RetargetingList_TargetListId_CustomTargetEntityNames),
            };
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 論理名拡張子TargetListName。
        /// </summary>
        public string LogicalNameTargetListName => this.LogicalName + "_" + RetargetingList_TargetListName.LogicalName;
        /// <summary>
        /// 論理名拡張子ReachStorageStatus。
        /// </summary>
        public string LogicalNameReachStorageStatus => this.LogicalName + "_" + RetargetingList_ReachStorageStatus.LogicalName;
        /// <summary>
        /// 論理名拡張子ClosingReason。
        /// </summary>
        public string LogicalNameClosingReason => this.LogicalName + "_" + RetargetingList_ClosingReason.LogicalName;
        /// <summary>
        /// 論理名拡張子ReachStorageSpan。
        /// </summary>
        public string LogicalNameReachStorageSpan => this.LogicalName + "_" + RetargetingList_ReachStorageSpan.LogicalName;
        /// <summary>
        /// 論理名拡張子RulesConbinations。
        /// </summary>
        public string LogicalNameRulesConbinations => this.LogicalName + "_" + _RulesConbinations.LogicalName;
        /// <summary>
        /// 論理名拡張子Reach。
        /// </summary>
        public string LogicalNameReach => this.LogicalName + "_" + RetargetingList_Reach.LogicalName;
        /// <summary>
        /// 論理名拡張子TargetListType。
        /// </summary>
        public string LogicalNameTargetListType => this.LogicalName + "_" + RetargetingList_TargetListType.LogicalName;
        /// <summary>
        /// 論理名拡張子TargetListDescription。
        /// </summary>
        public string LogicalNameTargetListDescription => this.LogicalName + "_" + RetargetingList_TargetListDescription.LogicalName;
        /// <summary>
        /// 論理名拡張子IsDateSpecific。
        /// </summary>
        public string LogicalNameIsDateSpecific => this.LogicalName + "_" + RetargetingList_IsDateSpecific.LogicalName;
        /// <summary>
        /// 論理名拡張子StartDate。
        /// </summary>
        public string LogicalNameStartDate => this.LogicalName + "_" + RetargetingList_StartDate.LogicalName;
        /// <summary>
        /// 論理名拡張子EndDate。
        /// </summary>
        public string LogicalNameEndDate => this.LogicalName + "_" + RetargetingList_EndDate.LogicalName;
        /// <summary>
        /// 論理名拡張子TargetListId。
        /// </summary>
        public string LogicalNameTargetListId => this.LogicalName + "_" + RetargetingList_TargetListId.LogicalName;

        /// <summary>
        /// TargetListName。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_TargetListName { get; }
        /// <summary>
        /// ReachStorageStatus。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_ReachStorageStatus { get; }
        /// <summary>
        /// ClosingReason。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_ClosingReason { get; }
        /// <summary>
        /// ReachStorageSpan。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_ReachStorageSpan { get; }
        /// <summary>
        /// RulesConbinations。
        /// </summary>
        public ConditionConstructionProperty _RulesConbinations { get; }
        /// <summary>
        /// Reach。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_Reach { get; }
        /// <summary>
        /// TargetListType。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_TargetListType { get; }
        /// <summary>
        /// TargetListDescription。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_TargetListDescription { get; }
        /// <summary>
        /// IsDateSpecific。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_IsDateSpecific { get; }
        /// <summary>
        /// StartDate。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_StartDate { get; }
        /// <summary>
        /// EndDate。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_EndDate { get; }
        /// <summary>
        /// TargetListId。
        /// </summary>
        public ConditionConstructionProperty RetargetingList_TargetListId { get; }
        #endregion
    }
}
