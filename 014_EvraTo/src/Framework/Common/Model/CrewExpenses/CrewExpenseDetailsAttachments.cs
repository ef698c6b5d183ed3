using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    /// <summary>
    /// A receipt image attached to a crew expense line, sent as base64.
    /// </summary>
    public class CrewExpenseDetailsAttachments
    {
        public string Id { get; set; }
        public string ExpenseDetailId { get; set; }
        public string Base64File { get; set; }
        public string Filename { get; set; }
        public string FileType { get; set; }
        public string Notes { get; set; }
        public int? ImageSequence { get; set; }
        public long? FileSize { get; set; }
        public bool IsCancelled { get; set; }
    }
}
