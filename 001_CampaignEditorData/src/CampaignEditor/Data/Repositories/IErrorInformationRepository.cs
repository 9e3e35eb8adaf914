/*
 * Replaces the IRepository lookups with ErrorInformation-typed ones through new, and adds lookup
 * by several ids and expression filtering, with limit and offset as an option.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The ErrorInformation repository.
    /// </summary>
    public interface IErrorInformationRepository : IRepository
    {
        new ErrorInformation FindById(long id);

        ErrorInformation[] FindByIds(long[] ids);

        new ErrorInformation FindByEntityId(long entityId);

        new ErrorInformation[] GetAll();

        /// <summary>
        /// The paging arguments run limit first, then offset.
        /// </summary>
        new ErrorInformation[] Get(int limit, int offset);

        ErrorInformation[] Get(Expression<Func<ErrorInformation, bool>> whereCondition);

        ErrorInformation[] Get(Expression<Func<ErrorInformation, bool>> whereCondition, int limit, int offset);
    }
}
