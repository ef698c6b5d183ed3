/*
 * Plain class, without contract attributes, holding an optional preview invoice date and a note.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CreateScheduleChildInvoiceDetail
    {

        public DateTime? PreviewInvoiceDate { get; set; }

        public String NoteDescription { get; set; }
    }
}
