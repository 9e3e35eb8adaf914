using System;
using System.Collections.Generic;
using CampaignEditor.Code;

namespace CampaignEditor
{
    /// <summary>
    /// Describes one entity kind: its table, its properties and their columns, and its keys.
    /// Subclasses declare their properties with <see cref="Property{T}"/>.
    /// </summary>
    public abstract class EntityType
    {
        private readonly List<EntityPropertyInfo> _properties = new List<EntityPropertyInfo>();

        protected EntityType(string name, string tableName, Type clrType, bool isEditable = false)
        {
            Name = name;
            Table = new EntityTable(tableName);
            ClrType = clrType;
            IsEditable = isEditable;
        }

        /// <summary>The entity kind's name, e.g. "Campaign".</summary>
        public string Name { get; }

        public string DisplayName => Name;

        /// <summary>The code stored for this kind (e.g. ErrorInfomation.component).</summary>
        public string CodeValue => Name;

        public EntityTable Table { get; }

        /// <summary>The IEntity class whose rows this kind reads.</summary>
        public Type ClrType { get; }

        public IEnumerable<EntityPropertyInfo> Properties => _properties;

        /// <summary>The row id property (<c>id</c>).</summary>
        public EntityPropertyInfo Pk { get; protected set; }

        public EntityPropertyInfo EntityId { get; protected set; }

        public EntityPropertyInfo AccountId { get; protected set; }

        public EntityPropertyInfo ShapeProperty { get; protected set; }

        public bool HasShape => ShapeProperty != null;

        /// <summary>Editable kinds keep undo and redo rows.</summary>
        public bool IsEditable { get; }

        public string UndoTableName => Table.Name + "Undo";

        public string RedoTableName => Table.Name + "Redo";

        /// <summary>
        /// Declares a property. A null column marks a value read from a joined table.
        /// </summary>
        protected EntityPropertyInfo<T> Property<T>(string name, string columnName, bool isReadOnly = false, UnitCode? unitCode = null)
        {
            var column = columnName == null ? null : Table.AddColumn(columnName);
            var property = new EntityPropertyInfo<T>(this, name, column, isReadOnly, unitCode);
            _properties.Add(property);
            return property;
        }

        public EntityPropertyInfo FindProperty(string name)
        {
            return _properties.Find(p => p.Name == name);
        }

        public override string ToString() => Name;
    }
}
