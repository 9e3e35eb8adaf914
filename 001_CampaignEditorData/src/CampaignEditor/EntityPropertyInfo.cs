using System;
using System.Text.RegularExpressions;
using CampaignEditor.Code;

namespace CampaignEditor
{
    /// <summary>
    /// A property of an entity kind and the column that stores it. A property read from a joined
    /// table has no column of its own and is read-only.
    /// </summary>
    public abstract class EntityPropertyInfo
    {
        protected EntityPropertyInfo(EntityType entityType, string name, EntityColumn column, bool isReadOnly, UnitCode? unitCode)
        {
            EntityType = entityType;
            Name = name;
            Column = column;
            IsReadOnly = isReadOnly || column == null;
            UnitCode = unitCode;
            DisplayName = Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ").ToLowerInvariant();
            DisplayName = char.ToUpperInvariant(DisplayName[0]) + DisplayName.Substring(1);
        }

        public EntityType EntityType { get; }

        public string Name { get; }

        public EntityColumn Column { get; }

        public string ColumnName => Column?.Name;

        public bool IsReadOnly { get; }

        public string DisplayName { get; }

        public UnitCode? UnitCode { get; }

        public abstract Type PropertyType { get; }

        public override string ToString() => Name;
    }

    public class EntityPropertyInfo<T> : EntityPropertyInfo
    {
        public EntityPropertyInfo(EntityType entityType, string name, EntityColumn column, bool isReadOnly = false, UnitCode? unitCode = null)
            : base(entityType, name, column, isReadOnly, unitCode)
        {
        }

        public override Type PropertyType => typeof(T);
    }
}
