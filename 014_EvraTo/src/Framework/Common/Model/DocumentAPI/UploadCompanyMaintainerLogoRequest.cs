/*
 * Logo upload for a company maintainer: the CmpId, the acting user id and the logo bytes.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class UploadCompanyMaintainerLogoRequest
    {
        public string CmpId { get; set; }

        public string UserId { get; set; }

        public byte[] LogoByteStream { get; set; }
    }
}
