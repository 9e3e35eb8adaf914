/*
 * Stores and clears validation error rows in the ErrorInfomation table through the data context's
 * Account data access. Delete removes every row for one entity type's component code. Add writes
 * one row per DTO, binding named parameters from an anonymous object. Nothing here commits or
 * rolls back; that is left to the caller's data context.
 */
using CampaignEditor.Models.Validation.Dao;
using CampaignEditor.Models.Validation.Dto;
using System.Collections.Generic;

namespace CampaignEditor.Validation.Dao
{
    /// <summary>
    /// エラーチェック情報データアクセスクラス
    /// </summary>
    public class ErrorInformationDao : IErrorInformationDao
    {
        /// <summary>
        /// エラー挿入SQL
        /// </summary>
        private const string InsertSqlFormat = @"
INSERT INTO
    ErrorInfomation
(
    component,
    accountId,
    campaignId,
    adGroupId,
    adId,
    criterionId,
    colName,
    errorText,
    feedItemId,
    targetType,
    targetId,
    operationNo,
    componentRowId,
    errorBit,
    targetListId,
    sharedListId
) VALUES
(
    @component,
    @accountId,
    @campaignId,
    @adGroupId,
    @adId,
    @criterionId,
    @colName,
    @errorText,
    @feedItemId,
    @targetType,
    @targetId,
    @operationNo,
    @componentRowId,
    @errorBit,
    @targetListId,
    @sharedListId
);";

        /// <summary>
        /// 削除SQL
        /// </summary>
        private const string DeleteSqlFormat = @"
DELETE FROM
    ErrorInfomation
WHERE
    component = @component
;";

        /// <summary>
        /// DBコンテキスト
        /// </summary>
        private readonly Data.IDataContext _dataContext;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataContext">DBコンテキスト</param>
        public ErrorInformationDao(Data.IDataContext dataContext)
        {
            // With DataContext, Account is set only when the context was built with an account id,
            // so this DAO needs such a context.
            _dataContext = dataContext;
        }

        public void Add(IEnumerable<ErrorInformationDto> dto)
        {
            // Issues one INSERT per item; an empty sequence writes nothing.
            foreach (var item in dto)
            {
                Add(item);
            }
        }

        public void Delete(EntityType entityType)
        {
            // Filters by component only, so every row for that entity type is removed whatever its
            // account, campaign or other columns hold.
            _dataContext.Account.Execute(DeleteSqlFormat, new { component = entityType.CodeValue });
        }

        public void Add(ErrorInformationDto dto)
        {
            // Property names must match the @ placeholders in InsertSqlFormat, because the
            // parameters are bound by name.
            var parameter = new
            {
                component = dto.Component,
                accountId = dto.AccountId,
                campaignId = dto.CampaignId,
                adGroupId = dto.AdGroupId,
                adId = dto.AdId,
                criterionId = dto.CriterionId,
                colName = dto.ColName,
                errorText = dto.ErrorText,
                feedItemId = dto.FeedItemId,
                targetType = dto.TargetType,
                targetId = dto.TargetId,
                operationNo = dto.OperationNo,
                componentRowId = dto.ComponentRowId,
                errorBit = dto.ErrorBit,
                targetListId = dto.TargetListId,
                sharedListId = dto.SharedListId,
            };
            _dataContext.Account.Execute(InsertSqlFormat, parameter);
        }
    }
}
