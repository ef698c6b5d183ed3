/*
 * Carries vtlId, vtdId, a logo as a raw byte array, and the userId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselSalesInvoiceTemplateRequest
    {
        public string vtlId { get; set; }

        public string vtdId { get; set; }

        public byte[] vtlLogo { get; set; }

        public string userId { get; set; }
    }
}
