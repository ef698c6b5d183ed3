using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Vessel Sales Invoice Event Type.
    /// </summary>
    public enum VesselSalesInvoiceEventType
    {
    }
}
