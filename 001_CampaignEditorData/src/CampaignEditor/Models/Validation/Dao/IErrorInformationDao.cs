/*
 * Declares how error rows are stored, one at a time or in batches, and how they are deleted by
 * entity kind.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Validation.Dto;

namespace CampaignEditor.Models.Validation.Dao
{
    /// <summary>
    /// Stores and clears error rows.
    /// </summary>
    public interface IErrorInformationDao
    {
        void Add(IEnumerable<ErrorInformationDto> dto);

        void Add(ErrorInformationDto dto);

        void Delete(EntityType entityType);
    }
}
