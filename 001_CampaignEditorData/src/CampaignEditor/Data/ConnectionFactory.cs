using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace CampaignEditor.Data
{
    /// <summary>
    /// Connections to one database file in the data folder. A missing file is created from the
    /// schema shipped with this library.
    /// </summary>
    public abstract class ConnectionFactory : IConnectionFactory
    {
        private static readonly object CreateLock = new object();

        private readonly string _schemaName;

        protected ConnectionFactory(string dataFolder, string aliasForAttatch, string schemaName)
        {
            DataFolder = dataFolder;
            AliasForAttatch = aliasForAttatch;
            _schemaName = schemaName;
        }

        protected string DataFolder { get; }

        public abstract string FilePath { get; }

        public string AliasForAttatch { get; }

        /// <summary>
        /// An unopened connection. The date format keys make DateTime values round-trip through
        /// the stored text; in WAL journal mode readers do not block a writer.
        /// </summary>
        public SQLiteConnection CreateConnection()
        {
            var filePath = FilePath;
            lock (CreateLock)
            {
                if (!File.Exists(filePath))
                {
                    CreateDatabase(filePath);
                }
            }
            return new SQLiteConnection($"Data Source={filePath};DateTimeFormat=CurrentSpecific;DateTimeFormatString=yyyy/MM/dd HH:mm:ss;Journal Mode=Wal");
        }

        private void CreateDatabase(string filePath)
        {
            var assembly = typeof(ConnectionFactory).Assembly;
            var resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith("." + _schemaName));
            string schema;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            {
                schema = reader.ReadToEnd();
            }
            using (var connection = new SQLiteConnection($"Data Source={filePath}"))
            {
                connection.Open();
                using (var command = new SQLiteCommand(schema, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// The shared database, <c>common.db</c>.
    /// </summary>
    public class CommonConnectionFactory : ConnectionFactory
    {
        public CommonConnectionFactory(string dataFolder)
            : base(dataFolder, "common", "Common.sql")
        {
        }

        public override string FilePath => Path.Combine(DataFolder, "common.db");
    }

    /// <summary>
    /// The database of the account set in AccountId, <c>&lt;accountId&gt;.db</c>.
    /// </summary>
    public class AccountConnectionFactory : ConnectionFactory, IAccountConnectionFactory
    {
        public AccountConnectionFactory(string dataFolder)
            : base(dataFolder, "account", "Account.sql")
        {
        }

        public long AccountId { get; set; }

        public override string FilePath => Path.Combine(DataFolder, AccountId + ".db");
    }
}
