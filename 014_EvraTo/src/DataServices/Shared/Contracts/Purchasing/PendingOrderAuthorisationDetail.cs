/*
 * Reports, as independent flags, which authorisation steps an order still needs and which are
 * already processed.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The pending order authorisation detail returned by CheckOrderAuthorisationPending.
    /// </summary>
    public class PendingOrderAuthorisationDetail
    {
        /// <summary>
        /// Every flag here is a non-nullable bool, so a value never set reads as false and cannot
        /// be told apart from an explicit no.
        /// </summary>
        public bool IsClientAuthorisationProcessed { get; set; }
        public bool IsClientAuthorisationRequired { get; set; }
        public bool IsCurrentUserAuthorisationRequired { get; set; }
        public bool IsFOAuthRequired { get; set; }
        public bool IsFurtherOrderAuthorisationRequired { get; set; }
        public bool IsOrderAuthorisationProcessed { get; set; }
        public bool IsOrderFOAuthorisationProcessed { get; set; }
        public bool IsProformaAuthorisationProcessed { get; set; }
    }
}
