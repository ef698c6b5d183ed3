/*
 * Response shape for one fixed asset subclass: its class and subclass ids and names, an active
 * flag, the account codes used for asset postings, and a vessel flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Response class for fixed asset subclass
    /// </summary>
    public class FixedAssetSubclassResponse
    {
        public string FaClassId { get; set; }
        public string FaClassName { get; set; }
        public string FaSubclassId { get; set; }
        public string FaSubclassName { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Each account field is a plain string account code that this type neither checks nor
        /// defaults, so any of them may be null.
        /// </summary>
        public string AdditionsAccount { get; set; }
        public string DisposalsAccount { get; set; }
        public string IntercoTransAccount { get; set; }
        public string ReleaseOnDispAccount { get; set; }
        public string DepnIntercoTransAccount { get; set; }
        public string LossOrProfitAccount { get; set; }

        public string ImpairmentAccount { get; set; }
        public string AccumulatedImpairmentAccount { get; set; }
        public string ICLossOrProfitAccount { get; set; }

        /// <summary>
        /// A plain bool, so it reads false unless a caller sets it.
        /// </summary>
        public bool IsForVessel { get; set; }
    }
}
