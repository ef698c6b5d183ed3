namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// The ob crew list detail returned by GetOnboardCrewList.
    /// </summary>
    public class OBCrewListDetail
    {
    }
}
