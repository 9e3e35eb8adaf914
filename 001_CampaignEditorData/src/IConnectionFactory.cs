/*
 * Creates SQLite connections for one database file, exposing its path and AliasForAttatch.
 */
using System.Data.SQLite;

namespace CampaignEditor.Data
{
    public interface IConnectionFactory
    {
        string FilePath { get; }
        string AliasForAttatch { get; }

        SQLiteConnection CreateConnection();
    }
}
