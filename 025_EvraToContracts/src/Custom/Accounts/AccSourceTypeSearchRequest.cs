/*
 * Search criteria for source types: a company id, an accrual date and a list of source type
 * abbreviations to match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccSourceTypeSearchRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InvoiceAccrualDate { get; set; }

        [DataMember]
        public List<AccountsSourceTypeAbbreviation> AccSourceType { get; set; }
    }
}
