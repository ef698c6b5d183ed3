using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Schedule Rate Type.
    /// </summary>
    public enum ScheduleRateType
    {
    }
}
