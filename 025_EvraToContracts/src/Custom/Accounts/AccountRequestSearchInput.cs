/*
 * Filters account requests by a list of status strings, an optional date range and an optional
 * chart type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccountRequestSearchInput
    {
        [DataMember]
        public List<string> Status { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either end of the range can be omitted.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public AccountUsedBy? RequestChartType { get; set; }
    }
}
