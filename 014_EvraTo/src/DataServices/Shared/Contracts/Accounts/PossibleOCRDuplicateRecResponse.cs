/*
 * Pairs a seafarer recovery record with another that may duplicate it, together with an invoice
 * date.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PossibleOCRDuplicateRecResponse
    {
        public string DupSeafarerRecoveryId { get; set; }
        public string SeafarerRecoveryId { get; set; }
        public DateTime? InvoiceDate { get; set; }
    }
}
