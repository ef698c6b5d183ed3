using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Schedule Group Type.
    /// </summary>
    public enum ScheduleGroupType
    {
    }
}
