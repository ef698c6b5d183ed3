namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The vessel gen group type that GetVesselTypeByGenGroupType takes.
    /// </summary>
    public enum VesselGenGroupType
    {
        Cargo,
        CruiseShips,
        PassengerVessel,
        OceanGoing,
        Managed,
        Commercial,
        Crew,
        OPERATIONAL,
        MYL,
        LRMV,
        EMS
    }
}
