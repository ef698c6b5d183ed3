using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Mobilisation Overview Crew Actions.
    /// </summary>
    public enum MobilisationOverviewCrewActions
    {
    }
}
