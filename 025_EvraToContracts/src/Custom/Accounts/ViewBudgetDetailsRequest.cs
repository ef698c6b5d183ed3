/*
 * Holds the parameters for viewing budget details. These are the ids CHH_ID, BGH_ID, VES_ID,
 * COY_ID, ACC_ID and VTY_ID, the RPH_Date, an IsFromActuals flag, year and DWT ranges, a default
 * currency, budget months and a client id.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ViewBudgetDetailsRequest
    {
        [DataMember]
        public string CHH_ID { get; set; }
        [DataMember]
        public string BGH_ID { get; set; }
        [DataMember]
        public string VES_ID { get; set; }
        [DataMember]
        public string COY_ID { get; set; }
        /// <summary>
        /// RPH_Date is non-nullable and becomes DateTime.MinValue when left out.
        /// </summary>
        [DataMember]
        public DateTime RPH_Date { get; set; }
        [DataMember]
        public string ACC_ID { get; set; }
        [DataMember]
        public string VTY_ID { get; set; }
        [DataMember]
        public bool IsFromActuals { get; set; }
        /// <summary>
        /// The budget-year, built-year and DWT pairs are plain numbers that default to 0. Nothing
        /// here checks that a from value is not above its matching to value.
        /// </summary>
        [DataMember]
        public int BudgetFromYear { get; set; }
        [DataMember]
        public int BudgetToYear { get; set; }
        [DataMember]
        public int BuiltFromYear { get; set; }
        [DataMember]
        public int BuiltToYear { get; set; }
        [DataMember]
        public decimal FromDWT { get; set; }
        [DataMember]
        public decimal ToDWT { get; set; }
        [DataMember]
        public string DefaultCurrency { get; set; }
        /// <summary>
        /// BudgetMonths is a decimal, so it can hold a fractional number of months.
        /// </summary>
        [DataMember]
        public decimal BudgetMonths { get; set; }
        [DataMember]
        public string ClientId { get; set; }
    }
}
