using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using System;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// リポジトリの基底クラスです。
    /// </summary>
    public class RepositoryBase<TEntity>
    {
        /// <summary>
        /// Only the provider is stored here. The current data context is fetched from it on every
        /// access.
        /// </summary>
        IDataContextProvider _dataContextProvider;

        /// <summary>
        /// リポジトリ クラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="dataContextProvider">データ コンテキスト プロバイダ</param>
        /// <param name="entityStore">エンティティ ストア</param>
        /// <param name="codeMasterService">コードマスタ サービス</param>
        public RepositoryBase(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
        {
            _dataContextProvider = dataContextProvider;
            this.EntityStore = entityStore;
            this.CodeMasterService = codeMasterService;
        }

        /// <summary>
        /// エンティティ ストア。
        /// </summary>
        protected IEntityStore EntityStore { get; }

        /// <summary>
        /// コードマスタ サービス。
        /// </summary>
        protected ICodeMasterService CodeMasterService { get; }

        /// <summary>
        /// データ コンテキスト。
        /// </summary>
        IDataContext _dataContext
        {
            // GetCurrent is called each time this is read, so Account and Common always reach
            // whatever context is current at that moment. A context taken earlier is not reused.
            get { return _dataContextProvider.GetCurrent(); }
        }

        /// <summary>
        /// アカウント用のデータ アクセス オブジェクト。
        /// </summary>
        protected IDataAccess Account
        {
            // Every query in a derived repository goes through this property.
            get { return _dataContext.Account; }
        }

        /// <summary>
        /// 共通テーブル用のデータ アクセス オブジェクト。
        /// </summary>
        protected IDataAccess Common
        {
            get { return _dataContext.Common; }
        }

        /// <summary>
        /// アカウントIDです。<br/>
        /// データ コンテキスト プロバイダから有効なアカウントIDを取得して返します。
        /// </summary>
        protected long AccountId
        {
            // The value is read from the provider on every access, so it follows whichever account
            // is currently valid.
            get { return _dataContextProvider.GetValidAccountId(); }
        }

        /// <summary>
        /// SQL文の部分一致検索を前提としたエスケープ処理です。<br/>
        /// パーセント記号「%」・バックスラッシュ「\」・アンダースコア「_」の半角文字をエスケープ処理し、前後を「%」で囲みます。
        /// </summary>
        /// <param name="text">評価する文字列</param>
        /// <returns>エスケープ処理後の文字列</returns>
        protected static string Escape(string text)
        {
            // Backslashes are doubled first. If this step ran after the other two, the backslashes
            // they add would be doubled again. For example, "a_b%" becomes "%a\_b\%%". The result
            // only works as a literal pattern when the LIKE clause declares ESCAPE '\', because
            // SQLite has no default escape character. When text is null, the whole Replace chain
            // evaluates to null, so the method returns "%%", which matches every value.
            return "%" + text
                ?.Replace("\\", "\\\\")
                .Replace("%", "\\%")
                .Replace("_", "\\_") + "%";
        }
    }
}
