/*
 * Carries OrderId, a Comment, and an IsApprove flag that is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ClientAuthorisationRequest
    {
        public string OrderId { get; set; }
        public string Comment { get; set; }
        public bool IsApprove { get; set; }
    }
}
