/*
 * Maps an entity type to its validation rule factory; only an exact CampaignEntityType is
 * supported, and any other type, subclasses included, throws NotSupportedException.
 */
using CampaignEditor.SponsoredSearch;
using System;
using CampaignEditor.Models.Validation;

namespace CampaignEditor.Validation.CheckLogic
{
    /// <summary>
    /// バリデータファクトリクラス
    /// </summary>
    public class ValidatorFactory
    {
        public IValidateItemFactory Create(EntityType entityType)
        {
            if (entityType.GetType() == typeof(CampaignEntityType))
            {
                return new CampaignValidateItemFactory();
            }
            throw new NotSupportedException();
        }
    }
}
