/*
 * Company logo upload: the CoyId and the logo bytes.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class UploadCompanyLogoRequest
    {
        public string CoyId { get; set; }

        public byte[] LogoByteStream { get; set; }
    }
}
