/*
 * Gives the date range and the list of accounting companies for a GTC invoice search.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GTCInvSearchRequest
    {
        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<string> AccountingCompanyId { get; set; }
    }
}
