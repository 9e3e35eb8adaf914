using CampaignEditor.Data.Database;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace CampaignEditor.Data
{
    /// <summary>
    /// 各 DataService に共通の DB アクセス（トランザクション単位）です。
    /// </summary>
    public class DataContext : IDataContext, IDisposable
    {
        /// <summary>
        /// CancellationTokenSource
        /// </summary>
        private readonly CancellationTokenSource _cts;

        /// <summary>
        /// ユーザーのキャンセルトークン
        /// </summary>
        private readonly CancellationToken _userCancellationToken;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="cancellationToken">キャンセルトークン</param>
        public DataContext(CancellationToken cancellationToken) : this(null, cancellationToken)
        {

        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="accountId">アカウントIdに紐づいているデータアクセスの処理を利用する際に指定</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        public DataContext(long accountId, CancellationToken cancellationToken) : this((long?)accountId, cancellationToken)
        {

        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="accountId">アカウントIdに紐づいているデータアクセスの処理を利用する際に指定</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        private DataContext(long? accountId, CancellationToken cancellationToken)
        {
            _userCancellationToken = cancellationToken;
            // The linked source lets Cancel stop this context's work without cancelling the
            // caller's token. A cancel from the caller still reaches the linked token.
            _cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            // Account stays null on a context built without an account id, so code that uses
            // Account needs the account constructor. Common is always created.
            if(accountId != null)
            {
                AccountId = accountId.Value;
                Account = DataAccessFactory.CreateDataAccess(DataBases.Account, accountId.Value, _cts.Token);
            }
            Common = DataAccessFactory.CreateDataAccess(DataBases.Common, null, _cts.Token);
        }

        /// <summary>
        /// データアクセスのファクトリ
        /// </summary>
        private static IDataAccessFactory DataAccessFactory
        {
            get
            {
                // The factory is resolved on every access rather than cached, so the container
                // registration at the time of the call decides which factory is used.
                return CommonServiceLocator.ServiceLocator.Current.GetInstance<IDataAccessFactory>();
            }
        }

        /// <summary>
        /// アカウントId
        /// </summary>
        public long? AccountId { get; }

        /// <summary>
        /// アカウントデータ用 DataAccess
        /// </summary>
        public ITransactionDataAccess Account { get; private set; }

        /// <summary>
        /// 共通データ用 DataAccess
        /// </summary>
        public ITransactionDataAccess Common { get; }

        /// <summary>
        /// キャンセルトークンが同一であるかを判定します。
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public bool IsSameCancellationToken(CancellationToken cancellationToken)
        {
            // This compares the caller's original token, not the linked one handed to the data
            // accesses.
            return _userCancellationToken.Equals(cancellationToken);
        }

        #region API
        /// <summary>
        /// コミットを行います（DB上のデータに反映）
        /// </summary>
        public void Commit()
        {
            // These are two separate transactions. Account commits first, and a failure while
            // committing Common does not undo it.
            Account?.Commit();
            Common?.Commit();
        }

        /// <summary>
        /// ロールバック（更新前の状態に戻す）
        /// </summary>
        public void Rollback()
        {
            Account?.Rollback();
            Common?.Rollback();
        }

        /// <summary>
        /// ロールバック（更新前の状態に戻す）
        /// </summary>
        public void Cancel()
        {
            // Only the linked token is cancelled. The caller's token is left as it is.
            _cts.Cancel();
            Rollback();
        }


        /// <summary>
        /// コネクションを閉じます。
        /// </summary>
        public void Close()
        {
            Account?.Close();
            Common?.Close();
        }
        #endregion

        public void Dispose()
        {
            // Close rolls back what was not committed and closes the connections; the data
            // accesses are then disposed when their type implements IDisposable.
            Close();
            _cts?.Dispose();
            (Account as IDisposable)?.Dispose();
            (Common as IDisposable)?.Dispose();
        }
    }
    
    /// <summary>
    /// 特定のデータアクセスの拡張メソッド群
    /// </summary>
    public static class DataAccessExtensions
    {
        /// <summary>
        /// エンティティ型のクエリを実行します
        /// </summary>
        public static IEnumerable<IEntity> Query(this IDataAccess dataAccess, EntityType entityType, string sql)
        {
            // Cast is lazy, so a row type that is not an IEntity throws InvalidCastException only
            // when enumerated.
            return dataAccess.Query(EntityService.GetEntityClrType(entityType), sql).Cast<IEntity>();
        }

        /// <summary>
        /// エンティティ型のクエリを実行します(パラメータ付) 
        /// </summary>
        public static IEnumerable<IEntity> Query(this IDataAccess dataAccess, EntityType entityType, string sql, object parameter)
        {
            return dataAccess.Query(EntityService.GetEntityClrType(entityType), sql, parameter).Cast<IEntity>();
        }

        /// <summary>
        /// QueryをToArray
        /// </summary>
        /// <typeparam name="T">エンティティか、プレーンオブジェクト</typeparam>
        public static T[] QueryAll<T>(this IDataAccess dataAccess, string sql)
        {
            // ToArray reads every row while the connection is still open, a step the unbuffered
            // Query<T> otherwise leaves to the caller.
            return dataAccess.Query<T>(sql).ToArray();
        }

        /// <summary>
        /// Queryをパラメータ付できるToArray
        /// </summary>
        /// <typeparam name="T">エンティティか、プレーンオブジェクト</typeparam>
        public static T[] QueryAll<T>(this IDataAccess dataAccess, string sql, object parameter)
        {
            return dataAccess.Query<T>(sql, parameter).ToArray();
        }

        /// <summary>
        /// Query をエンティティを対象に、ToArray
        /// </summary>
        public static IEntity[] QueryAll(this IDataAccess dataAccess, EntityType entityType, string sql)
        {
            return dataAccess.Query(entityType, sql).ToArray();
        }

        /// <summary>
        /// Query をエンティティを対象に、ToArray パラメータ付き
        /// </summary>
        public static IEntity[] QueryAll(this IDataAccess dataAccess, EntityType entityType, string sql, object parameter)
        {
            return dataAccess.Query(entityType, sql, parameter).ToArray();
        }
    }
}
