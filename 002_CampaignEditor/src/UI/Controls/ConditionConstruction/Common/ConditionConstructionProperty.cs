/*
 * Describes one searchable field of a master. Its logical name, property info, successor group
 * type, filter and initial-target flags, and parent name are fixed at construction. The display
 * name and the custom target list are fetched through delegates each time they are read.
 * TargetEntityNames chooses between the custom comma-separated list and the names the master
 * passed in.
 */
using System;
using System.Linq;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Controls.ConditionConstruction.Common
{
    /// <summary>
    /// 条件構成に用いるマスターの項目（検索できるフィールド）です。
    /// </summary>
    public class ConditionConstructionProperty
    {
        private readonly Func<string> _propertyDisplayName;

        private readonly string[] _leadableTargetNames;

        private readonly Func<string> _customTargetEntityNames;

        public ConditionConstructionProperty(string propertyName, Func<string> propertyDisplayName, EntityPropertyInfo entityPropertyInfo, SearchConditionGroupType successorGroupType, bool canFilter, bool initialTarget, string parentName, string[] leadableTargetNames, Func<string> customTargetEntityNames)
        {
            LogicalName = propertyName;
            _propertyDisplayName = propertyDisplayName;
            EntityPropertyInfo = entityPropertyInfo;
            GroupType = successorGroupType;
            CanFilter = canFilter;
            InitialTarget = initialTarget;
            ParentName = parentName;
            _leadableTargetNames = leadableTargetNames;
            _customTargetEntityNames = customTargetEntityNames;
        }

        public string LogicalName { get; }

        public string DisplayName => _propertyDisplayName();

        public EntityPropertyInfo EntityPropertyInfo { get; }

        public SearchConditionGroupType GroupType { get; }

        public bool CanFilter { get; }

        public bool InitialTarget { get; }

        public string ParentName { get; }

        /// <summary>
        /// The entity names the field applies to: those of the CustomTargetEntityNames resource
        /// (comma-separated) where it has any, else those the master passed.
        /// </summary>
        public string[] TargetEntityNames
        {
            get
            {
                // The delegate is called with no null check, so a null delegate throws on every
                // read of TargetEntityNames.
                var custom = _customTargetEntityNames();
                // Example: a custom value of "A, B" gives ["A","B"] after trimming. A null, empty
                // or whitespace-only value falls back to the leadable names, which may themselves
                // be null. An empty item between two commas becomes an empty string. Each read
                // builds a new array.
                return string.IsNullOrWhiteSpace(custom) ? _leadableTargetNames : custom.Split(',').Select(n => n.Trim()).ToArray();
            }
        }
    }
}
