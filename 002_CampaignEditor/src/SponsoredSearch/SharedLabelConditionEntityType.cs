/*
 * Defines the condition items for shared labels. The constructor builds three
 * ConditionConstructionProperty instances for the label's name, color and description, keeps each
 * in a getter-only property, and hands them to the inherited Properties array in that order. All
 * three use the Text group type and the single entity name "SharedLabel", and each reads its field
 * from the SharedLabel entry of EntityTypeCollection.Instance. The LogicalName* members combine
 * the master's LogicalName with an item's LogicalName each time they are read.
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
    /// Condition master for shared labels; its only state of its own is the three items set once in
    /// the constructor.
    /// </summary>
    public class SharedLabelConditionEntityType : ConditionConstructionMaster
    {
        #region プロパティタイプインスタンス
        public ConditionConstructionProperty SharedLabel_LabelName { get; }
        public ConditionConstructionProperty SharedLabel_LabelColor { get; }
        public ConditionConstructionProperty SharedLabel_LabelDescription { get; }
        #endregion

        #region パラメータ
        /// <summary>
        /// For a master LogicalName "A" and an item LogicalName "B" this returns "A_B". Nothing is
        /// cached here: the string is rebuilt on each access, and the two members below work the
        /// same way.
        /// </summary>
        public string LogicalNameLabelName => LogicalName + "_" + SharedLabel_LabelName.LogicalName;
        public string LogicalNameLabelColor => LogicalName + "_" + SharedLabel_LabelColor.LogicalName;
        public string LogicalNameLabelDescription => LogicalName + "_" + SharedLabel_LabelDescription.LogicalName;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// エンティティタイプに定義された操作項目を取り込む。
        /// </summary>
        /// <param name="masterName">ユニークな名称</param>
        /// <param name="getGroupName">論理名を取得する関数</param>
        /// <param name="getEntityName">GUIに表示する名称を取得する関数</param>
        /// <param name="searchEntityGroup">プレースホルダを処理するエンティティタイプリスト</param>

        internal SharedLabelConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup) :
            base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Length three matches the three items below. A fourth item needs a larger array, or
            // its index assignment throws IndexOutOfRangeException.
            ConditionConstructionProperty[] temp = new ConditionConstructionProperty[3];

            // The display-name and custom-target-name arguments are lambdas, so the resource
            // lookups are deferred until the property calls them. masterName goes to both the base
            // constructor and every item.
            SharedLabel_LabelName = new ConditionConstructionProperty("LabelName",
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelName,
                                                                        EntityTypeCollection.Instance.SharedLabel.LabelName,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedLabel" },
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelName_CustomTargetEntityNames);

            temp[0] = SharedLabel_LabelName;
            // LabelColor is treated as a Text condition like the name and description, not as an
            // Enum.
            SharedLabel_LabelColor = new ConditionConstructionProperty("LabelColor",
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelColor,
                                                                        EntityTypeCollection.Instance.SharedLabel.LabelColor,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedLabel" },
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelColor_CustomTargetEntityNames);

            temp[1] = SharedLabel_LabelColor;
            SharedLabel_LabelDescription = new ConditionConstructionProperty("LabelDescription",
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelDescription,
                                                                        EntityTypeCollection.Instance.SharedLabel.LabelDescription,
                                                                        SearchConditionGroupType.Text,
                                                                        true,
                                                                        false,
                                                                        masterName,
                                                                        new string[] { "SharedLabel" },
                                                                        () => ConditionConstructionPropertyNames.SharedLabel_LabelDescription_CustomTargetEntityNames);

            // Index 2 makes the description the last item in Properties.
            temp[2] = SharedLabel_LabelDescription;
            // Published only after all three slots are filled, so Properties holds the full set in
            // creation order.
            Properties = temp;
        }
        #endregion
    }
}
