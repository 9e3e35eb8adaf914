using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Models.Validation;
using CampaignEditor.Models.Validation.Dto;

namespace CampaignEditor.Validation.CheckLogic
{
    /// <summary>
    /// Runs the validation items of a row and gives one error row per error found.
    /// Per item, stages run in ascending order; a detail runs only when its LastStage's error
    /// state equals LastStageIsError. Inside a stage, details of one InStageOrdinal form a group,
    /// groups run in ascending ordinal until one errs, and an InStageAnd group errs only when all
    /// its details do.
    /// </summary>
    public class ValidationEvaluator
    {
        public List<ErrorInformationDto> Validate(IEntity entity, IEntityReader reader)
        {
            var errors = new List<ErrorInformationDto>();
            foreach (var item in new ValidatorFactory().Create(entity.EntityType).Create(entity))
            {
                var stageIsError = new Dictionary<int, bool>();
                foreach (var stage in item.ValidationItemDetail.GroupBy(d => d.Stage).OrderBy(s => s.Key))
                {
                    var failed = new List<ValidationItemDetail>();
                    var runnable = stage.Where(d => d.LastStage == null || stageIsError.GetValueOrDefault(d.LastStage.Value) == d.LastStageIsError);
                    foreach (var group in runnable.GroupBy(d => d.InStageOrdinal).OrderBy(g => g.Key))
                    {
                        var hits = group.Where(d => d.Function(reader)).ToList();
                        if (hits.Count == group.Count() || group.All(d => d.InStageAnd != true))
                        {
                            failed.AddRange(hits);
                        }
                        if (failed.Count > 0)
                        {
                            break;
                        }
                    }
                    stageIsError[stage.Key] = failed.Count > 0;
                    errors.AddRange(failed.Select(d => ToDto(entity, item, d)));
                }
            }
            return errors;
        }

        private static ErrorInformationDto ToDto(IEntity entity, ValidationItem item, ValidationItemDetail detail)
        {
            var dto = new ErrorInformationDto
            {
                Component = entity.EntityType.CodeValue,
                AccountId = entity.AccountId,
                ColName = item.ColumnInfo.Name,
                ErrorText = detail.ErrorMessage,
                ComponentRowId = entity.Pk,
            };
            typeof(ErrorInformationDto).GetProperty(entity.EntityType.EntityId.Name)?.SetValue(dto, entity.EntityId);
            return dto;
        }
    }
}
