namespace EvraTo.Framework.Crew.Model.Enums
{
    /// <summary>
    /// Company type sent as an int in CrewForVesselFleetRequest.CompanyType when the crew list
    /// is asked for by company (a provider or a crew office) instead of by fleet.
    /// </summary>
    public enum CrewServicesCompanyTypeEnum
    {
        Provider = 1,
        CrewOffice = 2
    }
}
