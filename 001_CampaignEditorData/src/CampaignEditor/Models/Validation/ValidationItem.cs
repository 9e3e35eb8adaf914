using System.Collections.Generic;

namespace CampaignEditor.Models.Validation
{
    /// <summary>
    /// The checks of one column.
    /// </summary>
    public class ValidationItem
    {
        public EntityColumn ColumnInfo { get; set; }

        public List<ValidationItemDetail> ValidationItemDetail { get; set; }
    }
}
