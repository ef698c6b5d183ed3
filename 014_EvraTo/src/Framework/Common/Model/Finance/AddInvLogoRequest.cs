/*
 * Pairs the request and response for saving an invoice logo. The request carries a name and the
 * logo's raw bytes, and the response reports success, the new id and, optionally, the stored bytes
 * and a nullable deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddInvLogoRequest
    {
        public string InvLogoName { get; set; } = System.String.Empty;
        public byte[] DocumentStream { get; set; } = null;
        public bool RefetchAfterSave { get; set; } = false;
    }

    public class AddInvLogoResponse
    {
        public bool IsSuccess { get; set; } = false;
        public string InvLglId { get; set; } = System.String.Empty;
        public byte[] DocumentStream { get; set; }
        public string InvLogoName { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
