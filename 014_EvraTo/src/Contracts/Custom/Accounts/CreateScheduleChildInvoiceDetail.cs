/*
 * Describes one child invoice to create from a schedule: an optional preview date and a note.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CreateScheduleChildInvoiceDetail
    {
        public DateTime? PreviewInvoiceDate { get; set; }
        public string NoteDescription { get; set; }
    }
}
