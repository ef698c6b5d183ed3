namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.RecordImplementation
{
    /// <summary>
    /// Who an implementation user is: ship staff picked from the crew, an office user, or a third
    /// party (client) entered by name, position and company.
    /// </summary>
    public enum ImplememntationCrewType
    {
        ShipStaff,
        Office,
        Client
    }
}
