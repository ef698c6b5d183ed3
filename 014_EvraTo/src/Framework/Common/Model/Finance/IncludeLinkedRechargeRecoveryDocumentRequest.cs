/*
 * Request payload with a LinkedId and an IncludeOnInvoice flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class IncludeLinkedRechargeRecoveryDocumentRequest
    {
        public string LinkedId { get; set; }
        public bool IncludeOnInvoice { get; set; }
    }
}
