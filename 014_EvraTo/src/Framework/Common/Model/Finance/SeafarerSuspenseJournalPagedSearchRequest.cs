/*
 * Pairs a suspense journal search with paging. SuspenseJournalRequest filters by a list of company
 * ids, an invoice number and optional from and to dates.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SeafarerSuspenseJournalPagedSearchRequest
    {
        public SuspenseJournalRequest SearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class SuspenseJournalRequest
    {
        /// <summary>
        /// A list lets one search cover several companies at once.
        /// </summary>
        public List<string> CoyIds { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
