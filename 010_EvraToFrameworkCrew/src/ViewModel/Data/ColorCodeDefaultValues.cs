using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The colour a crew status shows in when no colour code is configured for it.
    /// </summary>
    public static class ColorCodeDefaultValues
    {
        public static string GetDescription(CrewStatus crewStatus)
        {
            switch (crewStatus)
            {
                case CrewStatus.Onboard:
                case CrewStatus.TemporaryOnBoard:
                    return "#FF008000";
                default:
                    return "#FF808080";
            }
        }
    }
}
