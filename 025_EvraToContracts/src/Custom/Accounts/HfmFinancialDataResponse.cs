/*
 * Data contract for one row of financial data: id, year, period and scenario, company and account
 * codes, a partner and two custom codes, a nullable decimal value and the date added.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class HfmFinancialDataResponse
    {
        [DataMember]
        public int? Id { get; set; }

        /// <summary>
        /// Year and Period are strings, so they compare and sort as text, not numbers.
        /// </summary>
        [DataMember]
        public string Year { get; set; }

        [DataMember]
        public string Period { get; set; }

        [DataMember]
        public string Scenario { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string IPcPartner { get; set; }

        [DataMember]
        public string Custom1 { get; set; }

        [DataMember]
        public string Custom3 { get; set; }

        [DataMember]
        public decimal? Value { get; set; }

        [DataMember]
        public DateTime? DateAdded { get; set; }
    }
}
