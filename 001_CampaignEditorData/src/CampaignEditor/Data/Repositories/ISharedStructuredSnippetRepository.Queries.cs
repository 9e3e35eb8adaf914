using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The members of the SharedStructuredSnippet repository that its other part does not list.
    /// </summary>
    public partial interface ISharedStructuredSnippetRepository
    {
        SharedStructuredSnippet[] FindByIds(long[] ids);

        SharedStructuredSnippet[] Get(Expression<Func<SharedStructuredSnippet, bool>> whereCondition);

        SharedStructuredSnippet[] Get(Expression<Func<SharedStructuredSnippet, bool>> whereCondition, int limit, int offset);
    }
}
