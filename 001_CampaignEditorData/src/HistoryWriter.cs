using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Data
{
    public class HistoryWriter: IHistoryWriter
    {
        IDataContextProvider _dataContextProvider;        
        
        /// <summary>
        /// Keyed by undo table name and filled on first use. It is never refreshed, so a column
        /// added to an undo table later goes unseen by this instance.
        /// </summary>
        readonly Dictionary<string, string[]> _undoColumnNamesDictionary = new Dictionary<string, string[]>();

        public HistoryWriter(IDataContextProvider dataContextProvider)
        {
            _dataContextProvider = dataContextProvider;
        }

        IDataContext DataContext => _dataContextProvider.GetCurrent();

        public void SetHistory(IEntity entity)
        {
            // Entities of non-editable types get no history at all.
            if (!entity.EntityType.IsEditable)
            {
                return;
            }
            
            // The undo copy takes the row as currently stored, so what it holds depends on whether
            // the caller has already written the change. The redo rows are cleared only after that
            // copy.
            InsertUndo(entity);
            ClearRedo(entity);
        }
        
        string[] GetUndoColumnNames(string undoTableName)
        {
            if (!_undoColumnNamesDictionary.ContainsKey(undoTableName))
            {
                _undoColumnNamesDictionary.Add(undoTableName, DataContext.Account.Query<table_info>($"PRAGMA table_info('{undoTableName}');").Select(x => x.name).ToArray());
            }
            return _undoColumnNamesDictionary[undoTableName];
        }

        void InsertUndo(IEntity entity)
        {
            var undoTableColumnNames = GetUndoColumnNames(entity.EntityType.UndoTableName);
            // Columns are bracket-quoted and kept in the source table's order. The same list
            // serves both INSERT and SELECT so their positions line up. For example, table columns
            // A, B, C with undo columns B, C, X give "[B], [C]".
            var columnNames = string.Join(
                ",    " + Environment.NewLine, 
                entity.EntityType.Table
                    .Columns
                    .Where(column => undoTableColumnNames.Contains(column.Name))                    
                    .Select(column => "[" + column.Name + "]"));

            var sql = $@"
INSERT INTO 
    {entity.EntityType.UndoTableName}
    ({columnNames})
SELECT 
     {columnNames}
FROM
    {entity.EntityType.Table.Name}
WHERE
    {entity.EntityType.AccountId.ColumnName} = :{entity.EntityType.AccountId.ColumnName}
AND {entity.EntityType.EntityId.ColumnName} = :{entity.EntityType.EntityId.ColumnName}
";
            DataContext.Account.Execute(sql, new Dictionary<string, object>
            {
                {entity.EntityType.AccountId.ColumnName, entity.AccountId},
                {entity.EntityType.EntityId.ColumnName, entity.EntityId}
            });
        }

        void ClearRedo(IEntity entity)
        {
            var sql = $@"
DELETE FROM
    {entity.EntityType.RedoTableName}
WHERE
    {entity.EntityType.AccountId.ColumnName} = :{entity.EntityType.AccountId.ColumnName}
AND {entity.EntityType.EntityId.ColumnName} = :{entity.EntityType.EntityId.ColumnName}
";
            DataContext.Account.Execute(sql, new Dictionary<string, object>
            {
                {entity.EntityType.AccountId.ColumnName, entity.AccountId},
                {entity.EntityType.EntityId.ColumnName, entity.EntityId}
            });
        }

        class table_info
        {
            public string name { get; set; }
        }
    }
}
