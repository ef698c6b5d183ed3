/*
 * Logo upload for a fund request: FrlId, sequence, fleet id, user id and the logo bytes.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class FundRequestUploadLogoRequest
    {
        public string FrlId { get; set; }

        public int Sequence { get; set; }

        public string FleetId { get; set; }

        public string UserId { get; set; }

        public byte[] LogoByteStream { get; set; }
    }
}
