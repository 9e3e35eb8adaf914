using System.Collections.Generic;

namespace CampaignEditor
{
    /// <summary>
    /// A table of an entity kind; prints as its SQL name.
    /// </summary>
    public class EntityTable
    {
        private readonly List<EntityColumn> _columns = new List<EntityColumn>();

        public EntityTable(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public IReadOnlyList<EntityColumn> Columns => _columns;

        internal EntityColumn AddColumn(string name)
        {
            var column = new EntityColumn(name);
            _columns.Add(column);
            return column;
        }

        public override string ToString() => Name;
    }

    /// <summary>
    /// A column of an entity table; prints as its SQL name.
    /// </summary>
    public class EntityColumn
    {
        public EntityColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }
}
