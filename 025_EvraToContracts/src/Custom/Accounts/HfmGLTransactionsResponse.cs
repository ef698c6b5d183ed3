/*
 * Data contract for one ledger transaction row: company, account and description, date, voucher,
 * type and text, an amount with its currency code and a base amount, then department, employee,
 * project and further analysis codes.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class HfmGLTransactionsResponse
    {
        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public string AccountDesc { get; set; }

        [DataMember]
        public DateTime? TransDate { get; set; }

        [DataMember]
        public string Voucher { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Both amounts are nullable, so a row can carry one without the other; neither is derived
        /// from the other here.
        /// </summary>
        [DataMember]
        public decimal? CurrAmount { get; set; }

        [DataMember]
        public string Curr { get; set; }

        [DataMember]
        public decimal? BaseAmount { get; set; }

        [DataMember]
        public string Dept { get; set; }

        [DataMember]
        public string Employee { get; set; }

        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public string GroupAux { get; set; }

        [DataMember]
        public string Expense { get; set; }

        /// <summary>
        /// Aux7 to Aux9, HfmC1, HfmC3 and VesselAux are plain strings serialized under their names
        /// as written.
        /// </summary>
        [DataMember]
        public string Aux7 { get; set; }

        [DataMember]
        public string Aux8 { get; set; }

        [DataMember]
        public string Aux9 { get; set; }

        [DataMember]
        public string HfmC1 { get; set; }
        
        [DataMember]
        public string HfmC3 { get; set; }

        [DataMember]
        public string VesselAux { get; set; }
    }
}
