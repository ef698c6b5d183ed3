/*
 * Asks for paid invoices for one crew member in a company and currency, between FromDate and
 * ToDate. It also carries the caller's menu item and a flag that asks for accounts as well.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PaidInvoicesByCrewRequest
    {
        [System.Runtime.Serialization.DataMember()]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// MenuItem is a type from the shared contracts, so both ends must have that contract for
        /// this request to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DataServices.Shared.Contracts.Common.UserMenuItem MenuItem { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CrewId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CurrencyId { get; set; }

        /// <summary>
        /// FromDate and ToDate are not nullable. An unset range is sent as DateTime.MinValue, and
        /// nothing here checks that FromDate is on or before ToDate.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime FromDate { get; set; }
        
        [System.Runtime.Serialization.DataMember()]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Defaults to false, so a request that never sets it does not ask for accounts.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool IsFetchAccounts { get; set; }
    }
}
