/*
 * Four memo titles for orders, each tagged with a spaced display Name and a compact KeyValue.
 * Numbering follows declaration order, so IssueOrder is 0 and CancelOrder is 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Order Memo Title.
    /// </summary>
    public enum OrderMemoTitle
    {
        [EnumValueData(Name = "Issue Order", KeyValue = "IssueOrder")]
        IssueOrder,

        [EnumValueData(Name = "Authorisation Required", KeyValue = "AuthorisationRequired")]
        AuthorisationRequired,

        [EnumValueData(Name = "Cancellation", KeyValue = "Cancellation")]
        Cancellation,

        /// <summary>
        /// CancelOrder and Cancellation are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Cancel Order", KeyValue = "CancelOrder")]
        CancelOrder
    }
}
