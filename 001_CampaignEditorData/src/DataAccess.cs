using CampaignEditor.Data.Database;
using CampaignEditor.SponsoredSearch.Common;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace CampaignEditor.Data
{
    /// <summary>
    /// 各データアクセスの共通ロジック
    /// </summary>
    public class DataAccess : ITransactionDataAccess, IConnectionAccessor
    {
        /// <summary>
        /// コネクションファクトリ
        /// </summary>
        private readonly IConnectionFactory _connectionFactory;

        /// <summary>
        /// 添付データベースのファクトリ
        /// </summary>
        private IConnectionFactory[] _attatchConnectionFactories;

        /// <summary>
        /// キャンセルトークン
        /// </summary>
        private CancellationToken _cancellationToken;

        /// <summary>
        /// コネクション（遅延生成、毎回Openするのは遅すぎる）
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>
        /// トランザクション（Dapper で SqlConnectionOpen の際にトランザクションを有効にしないと、
        /// INSERT, UPDATE, DELETE が遅すぎるため）
        /// </summary>
        private SQLiteTransaction _transaction;

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static DataAccess()
        {
            // These handlers are registered once per process on Dapper's global SqlMapper, so they
            // affect every Dapper call in the application, not only this class.
            SqlMapper.AddTypeHandler(typeof(DateTime), new DateTimeTypeHandler());
            SqlMapper.AddTypeHandler(typeof(bool), new BooleanTypeHandler());
            // SQLite returns integers as Int64, and this handler narrows them to int. A stored
            // value outside the int range throws OverflowException.
            SqlMapper.AddTypeHandler(typeof(int), new IntegerTypeHandler());
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connectionFactory">コネクションファクトリ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        public DataAccess(IConnectionFactory connectionFactory, CancellationToken cancellationToken)
        {
            // The connection is not created here. The first query or execute creates it through
            // Prepare, so SetAttatch must be called before that.
            _connectionFactory = connectionFactory;
            _cancellationToken = cancellationToken;
        }

        #region Query

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        /// <typeparam name="T">結果データ型</typeparam>
        /// <param name="sql">SQL文</param>
        /// <returns>クエリ実行結果です</returns>
        public IEnumerable<T> Query<T>(string sql, object parameter)
        {
            // The query is unbuffered: the SQL runs and rows are read only while the caller
            // enumerates on the shared connection. Finish enumerating before Commit, Rollback or
            // Close. First, FirstOrDefault and QueryAll read the rows at once.
            return InnerQuery<T>(sql, parameter, false);
        }

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        /// <typeparam name="T">結果データ型</typeparam>
        /// <param name="sql">SQL文</param>
        /// <returns>クエリ実行結果です</returns>
        public IEnumerable<T> Query<T>(string sql)
        {
            return InnerQuery<T>(sql, null, false);
        }

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        /// <typeparam name="T">結果データ型</typeparam>
        /// <param name="sql">SQL文</param>
        /// <returns>クエリ実行結果です</returns>
        public IEnumerable<object> Query(Type type, string sql)
        {
            // The type-based overloads buffer every row before returning, so their result can be
            // used after the connection closes.
            return InnerQuery(type, sql, null);
        }

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        /// <typeparam name="T">結果データ型</typeparam>
        /// <param name="sql">SQL文</param>
        /// <returns>クエリ実行結果です</returns>
        public IEnumerable<object> Query(Type type, string sql, object parameter)
        {
            return InnerQuery(type, sql, parameter);
        }
        #endregion

        #region Execute

        /// <summary>
        /// SQL を実行します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <returns>影響を受けた行数</returns>
        public int Execute(string sql)
        {
            return Execute(sql, null);
        }

        /// <summary>
        /// SQL を実行します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <param name="parameter">パラメータとして一致させるオブジェクト</param>
        /// <returns>影響を受けた行数</returns>
        public int Execute(string sql, IDictionary<string, object> parameter)
        {
            return Execute(sql, (object)parameter);
        }

        /// <summary>
        /// SQL を実行します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <param name="parameter">パラメータとして一致させるオブジェクト</param>
        /// <returns>影響を受けた行数</returns>
        public int Execute(string sql, object parameter)
        {
            // Any statement opens the connection and starts a transaction if none is active, so
            // nothing is durable until Commit. An SQLite transaction belongs to the connection, so
            // the command runs inside it without being handed _transaction.
            Prepare(CreateOption.StartTransaction);
            return _connection.Execute(sql: sql, param: parameter);
        }

        /// <summary>
        /// SQL を実行して挿入後の RowId を返します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <returns>挿入後の RowId</returns>
        public long ExecuteToInsertedRowId(string sql)
        {
            return ExecuteToInsertedRowId(sql, null);
        }

        /// <summary>
        /// SQL を実行して挿入後の RowId を返します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <param name="parameter">パラメータとして一致させるオブジェクト</param>
        /// <returns>挿入後の RowId</returns>
        public long ExecuteToInsertedRowId(string sql, IDictionary<string, object> parameter)
        {
            return ExecuteToInsertedRowId(sql, (object)parameter);
        }

        /// <summary>
        /// SQL を実行して挿入後の RowId を返します
        /// </summary>
        /// <param name="sql">実行する SQL</param>
        /// <param name="parameter">パラメータとして一致させるオブジェクト</param>
        /// <returns>挿入後の RowId</returns>
        public long ExecuteToInsertedRowId(string sql, object parameter)
        {
            Execute(sql, parameter);
            // LastInsertRowId belongs to the connection, so it must be read on the same connection
            // right after the insert. A statement that inserts nothing leaves the previous row id
            // in place.
            return _connection.LastInsertRowId;
        }
        #endregion

        #region First

        /// <summary>
        /// Sqlを実行して、最初の結果を返します。
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <param name="parameter">Sqlで使用するパラメータ</param>
        /// <returns>最初の結果</returns>
        public T First<T>(string sql, object parameter)
        {
            // First throws InvalidOperationException on an empty result, while FirstOrDefault
            // returns default(T) instead.
            return Query<T>(sql, parameter).First();
        }

        /// <summary>
        /// Sqlを実行して、最初の結果を返します。
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <returns>最初の結果</returns>
        public T First<T>(string sql)
        {
            return Query<T>(sql).First();
        }

        /// <summary>
        /// Sqlを実行して、最初の結果を返します。
        /// 結果が空の場合はdefaultを返します。
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <param name="parameter">Sqlで使用するパラメータ</param>
        /// <returns>最初の結果</returns>
        public T FirstOrDefault<T>(string sql, object parameter)
        {
            return Query<T>(sql, parameter).FirstOrDefault();
        }

        /// <summary>
        /// Sqlを実行して、最初の結果を返します。
        /// 結果が空の場合はdefaultを返します。
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <returns>最初の結果</returns>
        public T FirstOrDefault<T>(string sql)
        {
            return Query<T>(sql).FirstOrDefault();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// コミットを行います（DB上のデータに反映）
        /// </summary>
        public void Commit()
        {
            try
            {
                if (_transaction != null)
                {
                    // Disposing and clearing the transaction lets the next statement start a fresh
                    // one through Prepare.
                    _transaction.Commit();
                    _transaction.Dispose();
                    _transaction = null;
                }
            }
            finally
            {
                // This runs even when the commit throws, so a failed commit still drops the
                // connection. The next call opens a new connection, attaches the databases again
                // and begins a new transaction.
                _transaction?.Dispose();
                _transaction = null;
                CloseAndClearConnection();
            }
        }

        /// <summary>
        /// ロールバック（更新前の状態に戻す）
        /// </summary>
        public void Rollback()
        {
            Rollback(false);
        }

        /// <summary>
        /// コネクションを閉じます。
        /// </summary>
        public void Close()
        {
            Rollback(true);
        }
        #endregion

        #region SetDb

        /// <summary>
        /// 添付するデータべースの設定をします
        /// </summary>
        /// <param name="attatchConnectionFactories">添付するコネクションの情報です</param>
        public void SetAttatch(params IConnectionFactory[] attatchConnectionFactories)
        {
            _attatchConnectionFactories = attatchConnectionFactories;
        }
        #endregion

        #region ExecuteInner
        /// <summary>
        /// 実際に実行する Query
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <param name="parameter">Sqlで使用するパラメータ</param>
        /// <param name="isBuffered">true の場合、結果を列挙する前にすべて取得しメモリ上にキャッシュする</param>
        /// <returns>クエリ実行結果です</returns>
        private IEnumerable<T> InnerQuery<T>(string sql, object parameter, bool isBuffered)
        {
            Prepare(CreateOption.StartTransaction);
            return _connection.Query<T>(sql, parameter, buffered: isBuffered);
        }

        /// <summary>
        /// 実際に実行する Query
        /// </summary>
        /// <typeparam name="T">結果型</typeparam>
        /// <param name="sql">実行するSql</param>
        /// <param name="parameter">Sqlで使用するパラメータ</param>
        /// <returns>クエリ実行結果です</returns>
        private IEnumerable<object> InnerQuery(Type type, string sql, object parameter)
        {
            Prepare(CreateOption.StartTransaction);
            return _connection.Query(type, sql, parameter, buffered: true);
        }
        #endregion

        #region Other function

        /// <summary>
        /// ロールバックと接続の終了を行います
        /// </summary>
        /// <param name="isClose">
        /// true : 実行した更新処理のロールバック、コミットした場合はなにもしない
        /// false : 実行した更新処理のロールバック、コミットした場合もセーブポイントまでのロールバック</param>
        private void Rollback(bool isClose)
        {
            try
            {
                if (_transaction != null)
                {
                    // Rollback and Close share this path. An open transaction is undone; after
                    // Commit there is none, so only the connection is closed.
                    _transaction.Rollback();
                    _transaction.Dispose();
                    _transaction = null;
                }
            }
            finally
            {
                CloseAndClearConnection();
            }
        }


        /// <summary>
        /// DBコネクションを切断し、リソースを解放します。
        /// </summary>
        private void CloseAndClearConnection()
        {
            // Only an open connection is closed and cleared. One that is already closed stays in
            // the field, and Prepare opens it again.
            if (_connection?.State == ConnectionState.Open)
            {
                _connection.Close();
                _connection = null;
            }
        }

        /// <summary>
        /// DBコネクションを事前に準備します
        /// </summary>
        /// <param name="option">コネクションの生成オブジェクト</param>
        private void Prepare(CreateOption option = CreateOption.StartTransaction)
        {
            if (_connection == null)
            {
                _connection = _connectionFactory.CreateConnection();
            }
            // CreateOption.CreateOnly only creates the connection object, without opening it or starting
            // a transaction.
            if (option != CreateOption.CreateOnly)
            {
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                    // ATTACH lasts only as long as a connection, so it is repeated every time one
                    // is opened. Changes made through SetAttatch take effect at the next open.
                    Attatch(_connection);
                }
                if (option == CreateOption.StartTransaction && _transaction == null)
                {
                    // Each instance has only one transaction. Later calls reuse it until Commit or
                    // Rollback clears it.
                    _transaction = _connection.BeginTransaction(IsolationLevel.ReadCommitted);
                }
            }
        }


        /// <summary>
        /// コネクションでAttatch処理を行います
        /// </summary>
        /// <param name="connection">行う対象のコネクション</param>
        private void Attatch(SQLiteConnection connection)
        {
            // Distinct drops repeated factories, since attaching the same alias twice on one
            // connection is an SQLite error. A null list attaches nothing.
            foreach (var attatch in (_attatchConnectionFactories ?? new IConnectionFactory[0]).Distinct())
            {
                // The alias is written into the SQL text because identifiers cannot be bound as
                // parameters, so it must be a valid SQLite name. Only the file path is bound.
                connection.Execute(@"ATTACH @filePath AS " + attatch.AliasForAttatch + ";", new { filePath = attatch.FilePath });
            }
        }
        #endregion

        #region IConnectionAccessor members

        /// <summary>
        /// 現在のコネクションを取得します。必要に応じて作成します。
        /// </summary>
        T IConnectionAccessor.UseConnection<T>(Func<SQLiteConnection, T> func)
        {
            // The connection and transaction stay owned by this instance, so the callback must not
            // dispose them.
            Prepare(CreateOption.StartTransaction);
            return func(_connection);
        }

        /// <summary>
        /// 現在のコネクションを取得します。必要に応じて作成します。
        /// </summary>
        /// <typeparam name="T">実行した処理の結果型</typeparam>
        /// <param name="func">コネクション、トランザクションを受け取り任意のオブジェクトを返すメソッド</param>
        /// <returns>引数の実行結果</returns>
        T IConnectionAccessor.UseConnection<T>(Func<SQLiteConnection, SQLiteTransaction, T> func)
        {
            Prepare(CreateOption.StartTransaction);
            return func(_connection, _transaction);
        }

        /// <summary>
        /// 現在のコネクションを取得します。必要に応じて作成します。
        /// </summary>
        /// <param name="action">コネクションを受け取る処理</param>
        void IConnectionAccessor.UseConnection(Action<SQLiteConnection> action)
        {
            Prepare(CreateOption.StartTransaction);
            action(_connection);
        }
        #endregion


        /// <summary>
        /// Date のタイプハンドラー
        /// </summary>
        private class DateTimeTypeHandler : SqlMapper.ITypeHandler
        {
            /// <summary>
            /// 日付をパースするフォーマット yyyyMMdd
            /// </summary>
            private const string ParseFormat8Char = @"yyyyMMdd";

            /// <summary>
            /// 日時をパースするフォーマット yyyyMMddHHmmss
            /// </summary>
            private const string ParseFormat14Char = @"yyyyMMddHHmmss";

            /// <summary>
            /// 日時をパースするフォーマット yyyy/MM/dd HH:mm:ss
            /// </summary>
            private const string ParseFormatNormal = @"yyyy/MM/dd HH:mm:ss";

            /// <summary>
            /// object から value に変換します。
            /// バインド変数で渡すときなど
            /// </summary>
            /// <param name="destinationType">出力タイプ</param>
            /// <param name="value">変換元の値</param>
            /// <returns>変換後の値</returns>
            public object Parse(Type destinationType, object value)
            {
                // 結果型は DateTime でないとダメ
                if (destinationType != typeof(DateTime) && destinationType != typeof(DateTime?))
                {
                    throw new InvalidCastException();
                }
                // Only string column values are parsed. A null, blank or non-string value becomes
                // null.
                var valueStr = value as string;
                if (string.IsNullOrWhiteSpace(valueStr))
                {
                    return null;
                }
                // The format is chosen by length: 8 characters as yyyyMMdd and 14 as
                // yyyyMMddHHmmss. Anything else must match yyyy/MM/dd HH:mm:ss exactly, or
                // FormatException is thrown. InvariantCulture keeps '/' a literal slash.
                switch (valueStr.Length)
                {
                    case 8: return DateTime.ParseExact(valueStr, ParseFormat8Char, CultureInfo.InvariantCulture);
                    case 14: return DateTime.ParseExact(valueStr, ParseFormat14Char, CultureInfo.InvariantCulture);
                    default: return DateTime.ParseExact(valueStr, ParseFormatNormal, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// value から object に変換します。
            /// Select影響受けた行数が返されたとき等に受けた値を変換している
            /// </summary>
            /// <param name="parameter">SQLパラメータ</param>
            /// <param name="value">変換元の値</param>
            public void SetValue(IDbDataParameter parameter, object value)
            {
                parameter.Value = value;
            }
        }

        /// <summary>
        /// Boolean のタイプハンドラー
        /// </summary>
        private class BooleanTypeHandler : SqlMapper.ITypeHandler
        {
            /// <summary>
            /// object から value に変換します。
            /// </summary>
            /// <param name="destinationType">出力タイプ</param>
            /// <param name="value">変換元の値</param>
            /// <returns>変換後の値</returns>
            public object Parse(Type destinationType, object value)
            {
                // CampaignEditor の利用部分では、必ず null でなく通常の値が返ってくる前提
                // 結果型は bool でないとダメ
                if (destinationType != typeof(bool) && destinationType != typeof(bool?))
                {
                    throw new InvalidCastException();
                }
                // Any non-zero integer maps to true and 0 maps to false. A null value converts to
                // 0, while DBNull throws InvalidCastException.
                return Convert.ToInt32(value) == 0 ? false : true;
            }

            /// <summary>
            /// value から object に変換します。
            /// </summary>
            /// <param name="parameter">SQLパラメータ</param>
            /// <param name="value">変換元の値</param>
            public void SetValue(IDbDataParameter parameter, object value)
            {
                // The value is stored as 1 or 0, the form that Parse reads back.
                parameter.Value = Convert.ToBoolean(value) ? 1 : 0;
            }
        }

        /// <summary>
        /// Integer のタイプハンドラー
        /// Dapper側で Int が BigInteger と認識されてしまう
        /// </summary>
        private class IntegerTypeHandler : SqlMapper.ITypeHandler
        {
            /// <summary>
            /// object から value に変換します。
            /// </summary>
            /// <param name="destinationType">出力タイプ</param>
            /// <param name="value">変換元の値</param>
            /// <returns>変換後の値</returns>
            public object Parse(Type destinationType, object value)
            {
                if (destinationType != typeof(int) && destinationType != typeof(int?))
                {
                    throw new InvalidCastException();
                }
                // Convert.ToInt32 throws OverflowException for values outside the int range. It
                // rounds a floating value with a fraction of exactly .5 to the nearest even
                // integer.
                return Convert.ToInt32(value);
            }

            /// <summary>
            /// value から object に変換します。
            /// </summary>
            /// <param name="parameter">SQLパラメータ</param>
            /// <param name="value">変換元の値</param>
            public void SetValue(IDbDataParameter parameter, object value)
            {
                parameter.Value = value;
            }
        }
    }

    /// <summary>
    /// データアクセスのファクトリです
    /// </summary>
    public class DataAccessFactory : IDataAccessFactory
    {
        /// <summary>
        /// データアクセスのファクトリメソッドです
        /// </summary>
        /// <param name="dataBase">作成対象のデータベース区分</param>
        /// <param name="accountId">アカウントId(dataBaseが「アカウント」の場合中指定)</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>データアクセス</returns>
        public ITransactionDataAccess CreateDataAccess(DataBases dataBase, long? accountId, CancellationToken cancellationToken)
        {
            // An account id is accepted only for the Account database, and the Account database
            // requires one. Either of the other pairings throws.
            if (accountId.HasValue)
            {
                if (dataBase != DataBases.Account)
                {
                    throw new ArgumentException("accountIdが指定されていません");
                }
            }
            else if (dataBase == DataBases.Account)
            {
                throw new System.ComponentModel.InvalidEnumArgumentException();
            }

            var factory = CommonServiceLocator.ServiceLocator.Current.GetInstance<IConnectionService>().GetFactory(dataBase);
            // The id is set on the factory before DataAccess is built, because the connection is
            // created from the factory later, on first use.
            if (factory is IAccountConnectionFactory)
            {
                var accountFactory = (IAccountConnectionFactory)factory;
                accountFactory.AccountId = accountId.Value;
            }
            // Each call builds a new DataAccess, so every context gets its own connection and
            // transaction.
            return new SerialDataAccess(new DataAccess(factory, cancellationToken));
        }
    }
}
