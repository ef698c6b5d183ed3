/*
 * Request data pairing two string identifiers with a raw byte array.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class BarcodeGenerationRequest
    {
        public string VesId { get; set; }
        public string VivId { get; set; }
        public byte[] ByteStream { get; set; }
    }
}
