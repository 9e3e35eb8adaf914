/*
 * Lends a SQLite connection, and in one overload its transaction, to a callback and returns its
 * value.
 */
using System;
using System.Data.SQLite;

namespace CampaignEditor.Data
{
    public interface IConnectionAccessor
    {
        void UseConnection(Action<SQLiteConnection> action);

        T UseConnection<T>(Func<SQLiteConnection, T> func);

        T UseConnection<T>(Func<SQLiteConnection, SQLiteTransaction, T> func);
    }
}
