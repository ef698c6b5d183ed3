/*
 * An empty public class with no members and no behaviour.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    public class OfficeManagementOfChangeFilters
    {
    }
}
