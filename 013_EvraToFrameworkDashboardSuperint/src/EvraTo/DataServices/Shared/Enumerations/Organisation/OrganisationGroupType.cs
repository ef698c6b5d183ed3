namespace EvraTo.DataServices.Shared.Enumerations.Organisation
{
    /// <summary>
    /// The organisation group a dashboard's TypeId names; the values are the ones the pending
    /// invoice view compares TypeId with (1 company, 6 under entering management, 9 under left
    /// management).
    /// </summary>
    public enum OrganisationGroupType
    {
        Company = 1,
        FleetManager = 6,
        Owner = 9
    }
}
