using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Order Certificate Status.
    /// </summary>
    public enum OrderCertificateStatus
    {
    }
}
