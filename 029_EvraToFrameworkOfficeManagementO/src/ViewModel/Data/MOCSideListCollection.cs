namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// The start list's change list holder (MOCList); the office list takes its changes from the
    /// service, so nothing is read from it.
    /// </summary>
    public class MOCSideListCollection
    {
    }
}
