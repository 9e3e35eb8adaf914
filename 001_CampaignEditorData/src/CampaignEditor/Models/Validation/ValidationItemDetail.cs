using System;
using CampaignEditor.Data;

namespace CampaignEditor.Models.Validation
{
    /// <summary>
    /// One check of a column. Function returns true when the error applies.
    /// </summary>
    public class ValidationItemDetail
    {
        public string ErrorMessage { get; set; }

        /// <summary>True: the details of the same ordinal err only when all of them err.</summary>
        public bool? InStageAnd { get; set; }

        public int InStageOrdinal { get; set; }

        /// <summary>The stage whose error state must equal LastStageIsError for this check to run; null: always.</summary>
        public int? LastStage { get; set; }

        public bool? LastStageIsError { get; set; }

        public int Stage { get; set; }

        public Func<IEntityReader, bool> Function { get; set; }
    }
}
