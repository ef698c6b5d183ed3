/*
 * Request carrying an accounting company id, a posting date, a voucher id, a list of gltID values,
 * a DisbPostInvVoyageEnums selector, and voyage and cmpID codes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class DisbPostInvRequest
    {

        [DataMember]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so if it is omitted it deserializes as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime postingDate { get; set; }

        [DataMember]
        public string voucherId { get; set; }

        [DataMember]
        public List<string> gltID { get; set; }

        [DataMember]
        public DisbPostInvVoyageEnums disbPostEnum { get; set; }

        [DataMember]
        public string voyageCode { get; set; }

        [DataMember]
        public string cmpID { get; set; }
     }
}
