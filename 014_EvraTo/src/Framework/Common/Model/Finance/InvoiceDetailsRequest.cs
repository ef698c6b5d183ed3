using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Invoice lookup filters; the excluded status list still lets invoices with a null status
    /// through.
    /// </summary>
    public class InvoiceDetailsRequest
    {
        /// <summary>
        /// Only invoices of this company are fetched
        /// </summary>
        public string CoyId { get; set; }
        /// <summary>
        /// Only invoices with this PayRunNo are fetched
        /// </summary>
        public string PayRunNo { get; set; }
        /// <summary>
        /// Only invoices with this PayNoteNo are fetched
        /// </summary>
        public string PayNoteNo { get; set; }
        /// <summary>
        /// Will fetch invoices under this project
        /// </summary>
        public string PrjId { get; set; }
        /// <summary>
        /// When specified, fetched invoices match with 'null' or this parameter's statusIds
        /// </summary>
        public List<int> StatusIdsToExclue{ get; set; }
        /// <summary>
        /// When this parameter is 'true', upon fetching invoices, it also fetches number of Transaction lines under it
        /// </summary>
        public bool IsFetchTransactionLinesCount { get; set; }
    }
}
