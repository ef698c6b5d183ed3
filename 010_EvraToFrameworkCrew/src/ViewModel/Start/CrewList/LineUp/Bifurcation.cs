namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// A crew row of a lineup paired with the kind of travel it is looked at for (a booking is
    /// matched to the row's reliever or onboard travel by it).
    /// </summary>
    public class Bifurcation<TTravelType, TCrewDetails>
    {
        public Bifurcation(TTravelType travelType, TCrewDetails crewDetails)
        {
            TravelType = travelType;
            CrewDetails = crewDetails;
        }

        public TTravelType TravelType { get; }

        public TCrewDetails CrewDetails { get; }
    }
}
