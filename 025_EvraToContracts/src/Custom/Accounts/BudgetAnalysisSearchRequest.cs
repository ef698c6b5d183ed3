/*
 * Search criteria for budget analysis: vessel type and subgroup, budget, built-year and deadweight
 * ranges, client, view, currency and chart of accounts.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BudgetAnalysisSearchRequest
    {
        [DataMember]
        public string VesTypeID { get; set; }

        [DataMember]
        public string VesSubGrpID { get; set; }

        /// <summary>
        /// Each range is a nullable From/To pair, so either bound can be omitted as null.
        /// </summary>
        [DataMember]
        public int? BudgetFromYear { get; set; }

        [DataMember]
        public int? BudgetToYear { get; set; }

        [DataMember]
        public int? FromVesBuiltYear { get; set; }

        [DataMember]
        public int? ToVesBuiltYear { get; set; }

        [DataMember]
        public float? FromDeadWeight { get; set; }

        [DataMember]
        public float? ToDeadWeight { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public string DefaultCurId { get; set; }

        [DataMember]
        public string ChartOfAccountId { get; set; }
        /// <summary>
        /// These four dates carry no DataMember attribute, so inside a DataContract they are not
        /// serialized and arrive null after deserialization.
        /// </summary>
        public DateTime? BudgetFromBuiltDate { get; set; }
        public DateTime? BudgetToBuiltDate { get; set; }
        public DateTime? BudgetFromDate { get; set; }
        public DateTime? BudgetToDate { get; set; }
    }
}
