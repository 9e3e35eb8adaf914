using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands
{
    /// <summary>
    /// Reads the rows the filter matches; a null filter reads every row.
    /// </summary>
    public class SelectCommand : DataCommand
    {
        public SelectCommand(EntityType entityType, Condition filter)
            : base(DataCommandType.Select, entityType)
        {
            Filter = filter;
        }

        public Condition Filter { get; }

        /// <summary>The property to sort by, or null for no order.</summary>
        public EntityPropertyInfo Order { get; set; }

        public int? Limit { get; set; }

        public int? Offset { get; set; }
    }
}
