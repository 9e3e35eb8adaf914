/*
 * Describes how account shared lists can be used as search conditions. The constructor hands the
 * master name, group and entity name getters and search group to the base class, then builds two
 * condition properties, a list name of the text kind and a list id of the id kind. Both are
 * registered under the same master name and apply to the same three entity names. The two
 * logical-name properties join the master's logical name to each property's own logical name.
 */
using System;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using ConditionProps = CampaignEditor.UI.Controls.ConditionConstruction.Resources.ConditionConstructionPropertyNames;
using EntityInfo = CampaignEditor.EntityInfo;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// アカウント共有リストの条件指定に関するクラスです。
    /// </summary>
    public class AccountSharedConditionEntityType : ConditionConstructionMaster
    {
        #region -- Constructor / Destructor --

        internal AccountSharedConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
                : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each assignment inside the initializer stores the new property in its named property
            // and in the array, so both refer to the same instance; the array holds the name first
            // and the id second.
            this.Properties = new[]
                {
                    this.AccountShared_SharedListName = new ConditionConstructionProperty(
                        "SharedListName",
                        () => ConditionProps.AccountShared_SharedListName,
                        EntityInfo.Type.EntityTypeCollection.Instance.AccountShared.SharedListName,
                        SearchConditionGroupType.Text,
                        true,
                        false,
                        masterName,
                        new[] { "AccountShared", "SharedCriterion", "CampaignSharedSet" },
                        () => ConditionProps.AccountShared_SharedListName_CustomTargetEntityNames),
                    this.AccountShared_SharedListId = new ConditionConstructionProperty(
                        "SharedListId",
                        () => ConditionProps.AccountShared_SharedListId,
                        EntityInfo.Type.EntityTypeCollection.Instance.AccountShared.SharedListId,
                        SearchConditionGroupType.Id,
                        true,
                        false,
                        masterName,
                        new[] { "AccountShared", "SharedCriterion", "CampaignSharedSet" },
                        () => ConditionProps.AccountShared_SharedListId_CustomTargetEntityNames),
                };
        }

        #endregion

        #region -- Public Properties --

        public ConditionConstructionProperty AccountShared_SharedListName { get; }

        public ConditionConstructionProperty AccountShared_SharedListId { get; }

        /// <summary>
        /// Built again on every read from the current logical names: a master logical name "A" and
        /// a property logical name "B" give "A_B".
        /// </summary>
        public string LogicalNameSharedListName => this.LogicalName + "_" + this.AccountShared_SharedListName.LogicalName;

        public string LogicalNameSharedListId => this.LogicalName + "_" + this.AccountShared_SharedListId.LogicalName;

        #endregion
    }
}
