/*
 * Builds the searchable condition items for shared criteria. The constructor creates five
 * ConditionConstructionProperty instances, keeps each in a read-only property, and publishes them
 * in a fixed order through the inherited Properties array. Each item receives the same masterName
 * as the base, plus a display name supplied as a lambda. It also receives an entity field from
 * EntityTypeCollection.Instance, a SearchConditionGroupType and a list of entity type names. The
 * LogicalName* members join the master's LogicalName with an item's LogicalName, so they rely on
 * both the base constructor and this constructor having run.
 */
using System;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.EntityInfo;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Condition master for shared criteria. All of its item state is set once in the constructor,
    /// since every item property is getter-only.
    /// </summary>
    public class SharedCriterionConditionEntityType : ConditionConstructionMaster
    {
        #region プロパティタイプインスタンス
        /// <summary>
        /// Unlike the other four items, this one takes its entity field from the AccountShared
        /// entry of EntityTypeCollection.Instance. Its display name still comes from the
        /// SharedCriterion_SharedListName resource.
        /// </summary>
        public ConditionConstructionProperty AccountShared_SharedListName { get; }
        public ConditionConstructionProperty SharedCriterion_Text { get; }
        public ConditionConstructionProperty SharedCriterion_Matchtype { get; }
        public ConditionConstructionProperty SharedCriterion_CriterionId { get; }
        public ConditionConstructionProperty SharedCriterion_SharedListId { get; }
        #endregion

        #region パラメータ
        /// <summary>
        /// Recomputed on every read by joining the master LogicalName, an underscore and the item's
        /// LogicalName. For example, a master LogicalName of "A" and an item LogicalName of "B"
        /// give "A_B". The four members below follow the same pattern for their own items.
        /// </summary>
        public string LogicalNameSharedListName => LogicalName + "_" + AccountShared_SharedListName.LogicalName;
        public string LogicalNameText => LogicalName + "_" + SharedCriterion_Text.LogicalName;
        public string LogicalNameMatchtype => LogicalName + "_" + SharedCriterion_Matchtype.LogicalName;
        public string LogicalNameCriterionId => LogicalName + "_" + SharedCriterion_CriterionId.LogicalName;
        public string LogicalNameSharedListId => LogicalName + "_" + SharedCriterion_SharedListId.LogicalName;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// エンティティタイプに定義された操作項目を取り込む。
        /// </summary>
        /// <param name="masterName">ユニークな名称</param>
        /// <param name="getGroupName">論理名を取得する関数</param>
        /// <param name="getEntityName">GUIに表示する名称を取得する関数</param>
        /// <param name="searchEntityGroup">プレースホルダを処理するエンティティタイプリスト</param>

        internal SharedCriterionConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup) :
            base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Sized for exactly five items. Adding an item without enlarging this array makes the
            // new index assignment throw IndexOutOfRangeException, and any slot left unassigned
            // stays null in Properties.
            ConditionConstructionProperty[] temp = new ConditionConstructionProperty[5];

            // The display-name and custom-target-name arguments are lambdas, so those resource
            // lookups run when the property invokes them rather than here. The entity name list
            // (AccountShared, SharedCriterion, CampaignSharedSet) is shared with SharedListId and
            // differs from the one used by the three criterion items below.
            AccountShared_SharedListName = new ConditionConstructionProperty("SharedListName",
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_SharedListName,
                                                                        EntityTypeCollection.Instance.AccountShared.SharedListName,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "AccountShared", "SharedCriterion", "CampaignSharedSet" },
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_SharedListName_CustomTargetEntityNames);

            // The index chosen here sets the item's position in Properties; items are stored in
            // the order they are created.
            temp[0] = AccountShared_SharedListName;
            SharedCriterion_Text = new ConditionConstructionProperty("Text",
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_Text,
                                                                        EntityTypeCollection.Instance.SharedCriterion.Text,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "AdGroupCriterion", "CampaignCriterion", "SharedCriterion" },
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_Text_CustomTargetEntityNames);

            temp[1] = SharedCriterion_Text;
            // Matchtype is the only item in this master that uses the Enum group type; the text
            // items use Text and the two identifiers use Id.
            SharedCriterion_Matchtype = new ConditionConstructionProperty("Matchtype",
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_Matchtype,
                                                                        EntityTypeCollection.Instance.SharedCriterion.Matchtype,
                                                                        SearchConditionGroupType.Enum,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "AdGroupCriterion", "CampaignCriterion", "SharedCriterion" },
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_Matchtype_CustomTargetEntityNames);

            temp[2] = SharedCriterion_Matchtype;
            // CriterionId uses the Id group type and the same three criterion entity names as Text
            // and Matchtype.
            SharedCriterion_CriterionId = new ConditionConstructionProperty("CriterionId",
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_CriterionId,
                                                                        EntityTypeCollection.Instance.SharedCriterion.CriterionId,
                                                                        SearchConditionGroupType.Id,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "AdGroupCriterion", "CampaignCriterion", "SharedCriterion" },
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_CriterionId_CustomTargetEntityNames);

            temp[3] = SharedCriterion_CriterionId;
            // SharedListId reuses the entity name list given to SharedListName, so both
            // list-related items cover the same three entity types.
            SharedCriterion_SharedListId = new ConditionConstructionProperty("SharedListId",
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_SharedListId,
                                                                        EntityTypeCollection.Instance.SharedCriterion.SharedListId,
                                                                        SearchConditionGroupType.Id,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "AccountShared", "SharedCriterion", "CampaignSharedSet" },
                                                                        () => ConditionConstructionPropertyNames.SharedCriterion_SharedListId_CustomTargetEntityNames);

            temp[4] = SharedCriterion_SharedListId;
            // Assigned only after all five slots are filled, so the inherited Properties receives
            // the complete set in index order.
            Properties = temp;
        }
        #endregion
    }
}
