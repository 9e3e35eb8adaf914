/*
 * Carries an update: the condition picks the rows, and UpdateValues maps each property to set onto
 * its new value.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands
{
    /// <summary>
    /// Sets the given values on the rows the condition matches.
    /// </summary>
    public class UpdateCommand : DataCommand
    {
        public UpdateCommand(EntityType entityType, Condition condition, IDictionary<EntityPropertyInfo, object> updateValues)
            : base(DataCommandType.Update, entityType)
        {
            Condition = condition;
            UpdateValues = updateValues;
        }

        public Condition Condition { get; }

        /// <summary>
        /// Each key becomes a SET column whose parameter is named by the property's Name; enum
        /// values are sent as their number.
        /// </summary>
        public IDictionary<EntityPropertyInfo, object> UpdateValues { get; }
    }
}
