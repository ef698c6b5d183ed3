/*
 * Gathers criteria for finding previous budgets: budget option, vessel type and sub group, client
 * and view, and year, built-year and deadweight ranges. It also carries two flags, one for finance
 * requests and one for copy-from-actual requests.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PreviousBudgetFilter
    {
        #region Properties

        [DataMember]
        public string BudgetOptionID { get; set; }

        [DataMember]
        public string VesTypeID { get; set; }

        [DataMember]
        public string VesSubGrpID { get; set; }

        [DataMember]
        public int BidFromYear { get; set; }

        [DataMember]
        public int BidToYear { get; set; }

        [DataMember]
        public int FromBuiltYear { get; set; }

        [DataMember]
        public int ToBuiltYear { get; set; }

        /// <summary>
        /// The deadweight bounds are floats and, like the year bounds, non-nullable, so an unset
        /// bound is zero.
        /// </summary>
        [DataMember]
        public float BidFromDWT { get; set; }

        [DataMember]
        public float BidToDWT { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public bool IsFromFinance { get; set; }

        [DataMember]
        public bool IsCopyFromActual { get; set; }

        #endregion
    }
}
