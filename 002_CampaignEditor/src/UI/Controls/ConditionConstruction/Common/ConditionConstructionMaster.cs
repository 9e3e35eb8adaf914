/*
 * Base for a master entity type used in condition building. The logical name and search group are
 * fixed at construction. The group and entity display names are fetched through delegates on every
 * read, so they always reflect whatever the delegate returns at that moment. Subclasses fill
 * Properties, which stays null until they do.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.UI.Controls.ConditionConstruction.Common
{
    /// <summary>
    /// 条件構成に用いるマスター（エンティティ種別）の基底クラスです。
    /// </summary>
    public abstract class ConditionConstructionMaster : IConditionConstructionMaster
    {
        private readonly Func<string> _getGroupName;

        private readonly Func<string> _getEntityName;

        protected ConditionConstructionMaster(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
        {
            LogicalName = masterName;
            _getGroupName = getGroupName;
            _getEntityName = getEntityName;
            SearchEntityGroup = searchEntityGroup;
        }

        public string LogicalName { get; }

        public string GroupName => _getGroupName();

        public string EntityName => _getEntityName();

        public string[] SearchEntityGroup { get; }

        public IEnumerable<ConditionConstructionProperty> Properties { get; protected set; }
    }
}
