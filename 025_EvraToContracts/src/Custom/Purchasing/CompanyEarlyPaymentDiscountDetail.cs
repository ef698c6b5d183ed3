/*
 * Describes an early-payment discount term for a company as a data contract: a discount tied to a
 * number of days, applied either to all offices or to a listed set of offices.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CompanyEarlyPaymentDiscountDetail
    {
        [DataMember]
        public string PddId { get; set; }
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public int Days { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public bool IsForAllOffice { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// As a plain reference, the list may be null as well as empty, so consumers have to handle
        /// both cases.
        /// </summary>
        [DataMember]
        public List<string> ApplicableOfficeIds { get; set; }
    }
}
