/*
 * Pairs a list of Lookup entries with one nullable promised date shared by the whole list.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PromiseDateRequest
    {
        public List<Lookup> InvoiceCoyVoucherIds { get; set; }
        public DateTime? InvoicePromisedDate { get; set; }
    }
}
