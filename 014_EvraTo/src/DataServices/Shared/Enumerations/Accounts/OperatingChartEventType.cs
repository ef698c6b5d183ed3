using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Operating Chart Event Type.
    /// </summary>
    public enum OperatingChartEventType
    {
    }
}
