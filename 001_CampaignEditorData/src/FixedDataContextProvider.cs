/*
 * Hands out one data context fixed at construction and takes the processing account id from that
 * same context.
 */
using CampaignEditor.Models;
using System;

namespace CampaignEditor.Data
{
    /// <summary>
    /// 固定で保持したデータコンテキストを返却するためのProvider。
    /// 各種ユーティリティクラス、ライブラリなどでDIによりDataContextProviderを受け取った場合
    /// 当Providerを返すのが推奨
    /// </summary>
    public class FixedDataContextProvider : IDataContextProvider, IProcessingAccount
    {
        protected IDataContext _dataContext;

        public FixedDataContextProvider(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public IDataContext GetCurrent()
        {
            return _dataContext;
        }


        /// <summary>
        /// A null AccountId on the context reads as 0.
        /// </summary>
        public long AccountId => _dataContext.AccountId.GetValueOrDefault();

        public long GetValidAccountId()
        {
            var accountId = AccountId;

            // Zero stands for an unset or null account, and callers that need a real account get
            // an InvalidOperationException instead.
            if (accountId == 0)
            {
                throw new InvalidOperationException();
            }

            return accountId;
        }
    }
}
