/*
 * Checks the embedded SQL schemas against the entity type catalogue. Build runs a schema script
 * into a fresh SQLite file and reads back every table with its column names in declaration order.
 * The tests compare that map with each entity type's table, columns and key columns and, for
 * editable types, with the undo and redo tables. A last test checks that property lookup by entity
 * and property name returns the catalogue's own objects, and null for unknown names.
 */
using System.Data.SQLite;
using CampaignEditor.EntityInfo.Type;
using Xunit;

namespace CampaignEditor.Tests.Data
{
    public class SchemaTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "ce-schema-" + Guid.NewGuid().ToString("N"));

        public SchemaTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Every catalogue property whose type is an EntityType, read from the single instance;
        /// this is the set the count and loops below cover.
        /// </summary>
        static IEnumerable<EntityType> EntityTypes =>
            typeof(EntityTypeCollection).GetProperties()
                .Where(p => typeof(EntityType).IsAssignableFrom(p.PropertyType))
                .Select(p => (EntityType)p.GetValue(EntityTypeCollection.Instance));

        /// <summary>Builds a database file from an embedded schema and returns its tables and their columns.</summary>
        Dictionary<string, string[]> Build(string schemaName)
        {
            var assembly = typeof(EntityType).Assembly;
            // Single fails if no resource name, or more than one, ends with the given schema file
            // name.
            var resource = assembly.GetManifestResourceNames().Single(n => n.EndsWith(".Schema." + schemaName));
            string sql;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            {
                sql = reader.ReadToEnd();
            }

            using var connection = new SQLiteConnection("Data Source=" + Path.Combine(_dir, schemaName + ".db"));
            connection.Open();
            using (var command = new SQLiteCommand(sql, connection))
            {
                // The whole script runs as one command, so it may hold many statements.
                command.ExecuteNonQuery();
            }

            var tables = new List<string>();
            using (var command = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read()) tables.Add(reader.GetString(0));
            }

            var columns = new Dictionary<string, string[]>();
            foreach (var table in tables)
            {
                var names = new List<string>();
                // table_info returns one row per column in declaration order, with the name in
                // column 1, so the array comparisons below also check column order.
                using var command = new SQLiteCommand($"PRAGMA table_info('{table}')", connection);
                using var reader = command.ExecuteReader();
                while (reader.Read()) names.Add(reader.GetString(1));
                columns.Add(table, names.ToArray());
            }
            return columns;
        }

        [Fact]
        public void AccountSchemaHoldsEveryTableAndColumnOfTheCatalogueAndHistoryTablesOfEditableKinds()
        {
            var tables = Build("Account.sql");

            // Adding or removing an entity type property on the catalogue changes this count.
            Assert.Equal(32, EntityTypes.Count());
            foreach (var entityType in EntityTypes)
            {
                Assert.True(tables.ContainsKey(entityType.Table.Name), $"{entityType}: no table {entityType.Table}");
                foreach (var column in entityType.Table.Columns)
                {
                    Assert.True(tables[entityType.Table.Name].Contains(column.Name), $"{entityType}: no column {entityType.Table}.{column}");
                }
                // Each type must map its key, entity id and account id to columns.
                Assert.NotNull(entityType.Pk.Column);
                Assert.NotNull(entityType.EntityId.Column);
                Assert.NotNull(entityType.AccountId.Column);

                // Only editable types need undo and redo tables, and the assertion after the loop
                // pins exactly which types are editable.
                if (entityType.IsEditable)
                {
                    // HistoryWriter copies the main table's columns into the undo table and deletes from the redo table.
                    Assert.Equal(tables[entityType.Table.Name], tables[entityType.UndoTableName]);
                    Assert.Equal(tables[entityType.Table.Name], tables[entityType.RedoTableName]);
                }
            }
            Assert.Equal(
                new[] { "AdGroup", "AdGroupAd", "AdGroupCriterion", "Campaign", "CampaignCriterion" },
                EntityTypes.Where(t => t.IsEditable).Select(t => t.Name).OrderBy(n => n));
        }

        [Fact]
        public void CommonSchemaHoldsTheAccountsTheTreeRootIsReadFrom()
        {
            var tables = Build("Common.sql");

            // Exact order: accountId then accountName, and no other columns.
            Assert.Equal(new[] { "accountId", "accountName" }, tables["Accounts"]);
        }

        [Fact]
        public void TryGetPropertyFindsTheCatalogueObjectsByNameAndNullForUnknownNames()
        {
            foreach (var entityType in EntityTypes)
            {
                foreach (var property in entityType.Properties)
                {
                    // Same instance, not an equal copy, so lookup returns the catalogue object
                    // itself.
                    Assert.Same(property, CampaignEditor.EntityInfo.SponsoredSearch.TryGetProperty(entityType.Name, property.Name));
                }
            }
            // An unknown property name and an unknown entity name both give null rather than an
            // exception.
            Assert.Null(CampaignEditor.EntityInfo.SponsoredSearch.TryGetProperty("Campaign", "NoSuchProperty"));
            Assert.Null(CampaignEditor.EntityInfo.SponsoredSearch.TryGetProperty("Unknown", "AccountId"));
        }
    }
}
