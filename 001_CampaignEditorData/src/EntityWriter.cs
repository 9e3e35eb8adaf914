/*
 * Applies insert, update and delete commands to the current account's data through
 * DataCommandExecutor, then reports each affected entity by reading it back through the injected
 * IEntityReader. Execute switches on the command's Type and casts to the matching class. The
 * read-backs are built with Select, so they run only when the caller enumerates the results. A
 * batch passed to the list overload runs its commands one at a time, as the flattened sequence is
 * enumerated.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Models;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Data
{
    public class EntityWriter : IEntityWriter
    {
        readonly IEntityReader _reader;
        readonly IDataContextProvider _dataContextProvider;

        public EntityWriter(IDataContextProvider dataContextProvider, IEntityReader reader)
        {
            _dataContextProvider = dataContextProvider;
            _reader = reader;
        }

        /// <summary>
        /// A new executor is created on every access, bound to the account data access of the
        /// context that is current then.
        /// </summary>
        DataCommandExecutor CommandExecutor => new DataCommandExecutor(_dataContextProvider.GetCurrent().Account);

        public IEnumerable<IEntityWriterResult> Execute(IEnumerable<DataCommand> commands)
        {
            return commands.SelectMany(Execute);
        }

        public IEnumerable<IEntityWriterResult> Execute(DataCommand cmd)
        {
            switch (cmd.Type)
            {
                case DataCommandType.Insert:
                    return Insert((InsertCommand)cmd);

                case DataCommandType.Update:
                    return Update((UpdateCommand)cmd);

                case DataCommandType.Delete:
                    return Delete((DeleteCommand)cmd);

                default:
                    // Any other DataCommandType value is rejected here.
                    throw new ArgumentOutOfRangeException();

            }
        }

        /// <summary>
        /// AdjustValuesForAdd changes each entity itself before insert; both run when Insert is
        /// called, and each row is read back as the result is enumerated.
        /// </summary>
        public IEnumerable<IEntityWriterResult> Insert(InsertCommand cmd)
        {
            var newCmd = new InsertCommand(cmd.Entities.Select(en =>
            {
                en.AdjustValuesForAdd();
                return en;
            }), cmd.EntityType);

            // Each id becomes its own SingleById query, and these queries run again every time the
            // result is enumerated.
            var result = CommandExecutor.ExecuteCommand(newCmd)
                                        .Select(id => new EntityWriterAddResult(_reader.SingleById(cmd.EntityType, id)));
        
            return result;
        }
        
        public IEnumerable<IEntityWriterResult> Delete(DeleteCommand cmd)
        {
            // The follow-up select reuses the delete's condition and runs after the delete, when
            // the result is enumerated.
            CommandExecutor.ExecuteCommand(cmd);

            var result = _reader.Query(new SelectCommand(cmd.EntityType, cmd.Condition)).Select(entity => new EntityWriterAddResult(entity));
            return result;
        }
       
        public IEnumerable<IEntityWriterResult> Update(UpdateCommand cmd)
        {
            // Rejects the command before anything is written if any property being updated is
            // read-only.
            CheckUpdateProperties(cmd.UpdateValues.Keys);
            
            // ShapeプロパティがあるEntityに関しては、Shapeを自動補正する
            if (cmd.EntityType.HasShape) cmd.UpdateValues[cmd.EntityType.ShapeProperty] = EntityShape.Modified;

            // The Shape entry added above is now in the caller's own UpdateValues dictionary, so
            // it becomes one of the SET columns.
            CommandExecutor.ExecuteCommand(cmd);

            var result = _reader.Query(new SelectCommand(cmd.EntityType, cmd.Condition)).Select(entity => new EntityWriterAddResult(entity));
            return result;
        }

        private void CheckUpdateProperties(IEnumerable<EntityPropertyInfo> properties)
        {
            // If several properties are read-only, only the first one found is named in the
            // message.
            if (properties.Any(p => p.IsReadOnly))
            {
                throw new ArgumentException(properties.First(p => p.IsReadOnly).Name + "は読み取り専用列です。");
            }
        }
    }
}
