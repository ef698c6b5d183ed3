using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Client Chart Event Type.
    /// </summary>
    public enum ClientChartEventType
    {
    }
}
