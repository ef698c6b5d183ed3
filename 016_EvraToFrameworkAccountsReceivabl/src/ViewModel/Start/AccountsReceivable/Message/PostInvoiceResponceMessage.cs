/*
 * Holds a single success flag, sent as a message about posting an invoice.
 */
using System;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message
{
    public class PostInvoiceResponceMessage
    {
        public Boolean IsSuccess { get; set; }
    }
}
