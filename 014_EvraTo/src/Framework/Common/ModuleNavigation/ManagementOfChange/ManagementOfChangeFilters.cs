/*
 * Declares a public class with no members, so its instances carry no data.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
    public class ManagementOfChangeFilters
    {       
    }
}
