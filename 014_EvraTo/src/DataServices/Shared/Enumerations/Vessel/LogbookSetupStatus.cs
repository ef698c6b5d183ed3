using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Logbook Setup Status.
    /// </summary>
    public enum LogbookSetupStatus
    {
    }
}
