/*
 * Summarises an entity order with counts of lines, memos and attachments, notes, an expected date,
 * material declaration and hazardous flags, and a SopId with its description.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderSummaryDetail
    {
        public int OrderLineCount { get; set; }

        public string OrderNotes { get; set; }

        public int MemoCount { get; set; }

        public int AttachmentCount { get; set; }

        public DateTime? ExpectedDate { get; set; }

        public bool HasMaterialDeclarationReceived { get; set; }

        public bool IsHazardousOrder { get; set; }

        public int? AccessotyWorks { get; set; }

        public string SopId { get; set; }

        public string SopDesc { get; set; }
    }
}
