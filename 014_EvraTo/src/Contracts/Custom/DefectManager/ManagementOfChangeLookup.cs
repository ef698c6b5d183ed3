namespace EvraTo.Contracts.Custom.DefectManager
{
    /// <summary>
    /// The management of change lookup returned by GetManagementOfChangeLookup.
    /// </summary>
    public class ManagementOfChangeLookup
    {
    }
}
