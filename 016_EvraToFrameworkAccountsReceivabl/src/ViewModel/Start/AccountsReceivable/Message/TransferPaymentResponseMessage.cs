/*
 * Holds a single success flag, sent as a message about transferring a payment.
 */
using System;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message
{
    public class TransferPaymentResponseMessage
    {
        public Boolean IsSuccess { get; set; }
    }
}
