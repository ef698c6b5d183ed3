/*
 * Describes one tax code with its description, rate, effective date, country name and who entered
 * it and when.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TaxCodeAndRate
    {
        [DataMember]
        public string TaxCodeId
        {
            get;
            set;
        }
        [DataMember]
        public string TaxDescription
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so a code with no rate stays distinct from a zero rate.
        /// </summary>
        [DataMember]
        public decimal? TaxRate
        {
            get;
            set;
        }
        /// <summary>
        /// EffectiveDate and EnteredOn are non-nullable DateTime values, so an unset value arrives
        /// as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime EffectiveDate
        {
            get;
            set;
        }
        [DataMember]
        public string CountryName
        {
            get;
            set;
        }
        [DataMember]
        public string TaxCode
        {
            get;
            set;
        }
        [DataMember]
        public DateTime EnteredOn
        {
            get;
            set;
        }
        [DataMember]
        public string EnteredBy
        {
            get;
            set;
        }
    }
}
