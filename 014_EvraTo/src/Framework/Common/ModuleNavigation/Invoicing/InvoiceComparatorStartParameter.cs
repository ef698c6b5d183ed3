/*
 * Empty type with no members, so an instance carries no data.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
    public class InvoiceComparatorStartParameter
    {
    }
}
