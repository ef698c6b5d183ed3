using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Document
{
    /// <summary>
    /// The Qr Code Type.
    /// </summary>
    public enum QrCodeType
    {
    }
}
