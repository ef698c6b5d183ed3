/*
 * Request payload holding two id lists, InvoiceDetailIds and GeneralLedgerIds. Either list may be
 * null or empty.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class IncludeExcludedFixedAssetRequest
    {
        public List<string> InvoiceDetailIds { get; set; }
        public List<string> GeneralLedgerIds { get; set; }
    }
}
