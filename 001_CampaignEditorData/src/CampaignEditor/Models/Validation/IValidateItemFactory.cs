using System.Collections.Generic;

namespace CampaignEditor.Models.Validation
{
    /// <summary>
    /// Makes the validation items of one entity kind for a row.
    /// </summary>
    public interface IValidateItemFactory
    {
        List<ValidationItem> Create(IEntity entity);
    }
}
