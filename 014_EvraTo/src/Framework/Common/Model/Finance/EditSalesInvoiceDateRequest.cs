/*
 * Pairs one NewInvoiceDate with every invoice id in the list; the date is not nullable, so it is
 * DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EditSalesInvoiceDateRequest
    {
        public DateTime NewInvoiceDate { get; set; }

        public List<string> ListOfInvoiceIds { get; set; }
    }
}
