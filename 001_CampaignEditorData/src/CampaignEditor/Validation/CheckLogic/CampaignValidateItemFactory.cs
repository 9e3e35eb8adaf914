/*
 * Builds the validation rules for a campaign entity: one ValidationItem per checked column
 * (campaign name and start date), each holding details whose Function returns true when the value
 * is in error. Stage 1 holds the required-value check, and stage 2 holds the format and range
 * checks, which name stage 1 as LastStage with LastStageIsError false. The lambdas capture the
 * cast entity and ignore their reader argument, so they read the campaign's values when they run,
 * not when Create is called.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Validation;

namespace CampaignEditor.Validation.CheckLogic
{
    /// <summary>
    /// キャンペーンエンティティのチェック項目作成
    /// </summary>
    public class CampaignValidateItemFactory : IValidateItemFactory
    {
        /// <summary>
        /// バリデーター一覧を作成
        /// </summary>
        /// <param name="entity">チェックするエンティティ</param>
        /// <returns>バリデーター一覧</returns>
        public List<ValidationItem> Create(IEntity entity)
        {
            // Throws InvalidCastException for any entity other than Campaign; ValidatorFactory
            // returns this factory only for CampaignEntityType.
            var row = (Campaign)entity;

            // チェックは、全て未入力チェックのあとに入力チェックを行う
            return new List<ValidationItem>()
            {
                // キャンペーン名
                new ValidationItem
                {
                    // ColumnInfo ties the messages below to the CampaignName column of the
                    // entity's type.
                    ColumnInfo = row.EntityType.CampaignName.Column,
                    ValidationItemDetail = new List<ValidationItemDetail>()
                    {
                        new ValidationItemDetail
                        {
                            // Each Function returns true for an error: a null or empty name fails
                            // here, while a 61-character name passes stage 1 and then fails the
                            // stage-2 MaxLength check because 61 > 60.
                            ErrorMessage = "キャンペーン名が未入力です",
                            InStageAnd = null,
                            InStageOrdinal = 0,
                            LastStage = null,
                            LastStageIsError = null,
                            Stage = 1,
                            Function = reader => ValidateCollection.IsNullOrEmpty(row.CampaignName),
                        },
                        new ValidationItemDetail
                        {
                            ErrorMessage = "キャンペーン名は60文字以内で入力してください",
                            InStageAnd = null,
                            InStageOrdinal = 0,
                            LastStage = 1,
                            LastStageIsError = false,
                            Stage = 2,
                            Function = reader => ValidateCollection.MaxLength(row.CampaignName, 60),
                        },
                        new ValidationItemDetail
                        {
                            ErrorMessage = "入力されている文字に不備があります",
                            InStageAnd = null,
                            InStageOrdinal = 0,
                            LastStage = 1,
                            LastStageIsError = false,
                            Stage = 2,
                            Function = reader => ValidateCollection.ContainsControlCharacter(row.CampaignName),
                        },
                    }
                },
                // 開始日
                new ValidationItem
                { 
                    ColumnInfo = row.EntityType.StartDate.Column,
                    ValidationItemDetail = new List<ValidationItemDetail>()
                    {
                        new ValidationItemDetail
                        {
                            // DateTime.Now.Date is read each time the check runs, so a start date
                            // of yesterday makes RangeUnreached true. RangeOver reports an error
                            // when the end date is before the start date and yields false when
                            // either date is null. The last two details share stage 2 with
                            // InStageAnd false and ordinals 0 and 1; the end-date check is true
                            // when the end date is before today.
                            ErrorMessage = "開始日が未入力です",
                            InStageAnd = null,
                            InStageOrdinal = 0,
                            LastStage = null,
                            LastStageIsError = null,
                            Stage = 1,
                            Function = reader => ValidateCollection.IsNullOrEmpty(row.StartDate),
                        },
                        new ValidationItemDetail
                        {
                            ErrorMessage = "開始日は今日以降の日付を入力してください",
                            InStageAnd = null,
                            InStageOrdinal = 0,
                            LastStage = 1,
                            LastStageIsError = false,
                            Stage = 2,
                            Function = reader => ValidateCollection.RangeUnreached(row.StartDate, DateTime.Now.Date),
                        },
                        new ValidationItemDetail
                        {
                            ErrorMessage = "終了日の範囲が不正です",
                            InStageAnd = false,
                            InStageOrdinal = 0,
                            LastStage = 1,
                            LastStageIsError = false,
                            Stage = 2,
                            Function = reader => ValidateCollection.RangeOver(row.StartDate, row.EndDate),
                        },
                        new ValidationItemDetail
                        {
                            ErrorMessage = "でちゃだめ",
                            InStageAnd = false,
                            InStageOrdinal = 1,
                            LastStage = 1,
                            LastStageIsError = false,
                            Stage = 2,
                            Function = reader => ValidateCollection.RangeUnreached(row.EndDate, DateTime.Now.Date),
                        },
                    }
                },
            };
        }
    }
}
