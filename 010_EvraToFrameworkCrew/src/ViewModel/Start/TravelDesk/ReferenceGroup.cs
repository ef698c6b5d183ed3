namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// The reference group a crew contacted-details lookup is made for.
    /// </summary>
    public enum ReferenceGroup
    {
        Crew
    }
}
