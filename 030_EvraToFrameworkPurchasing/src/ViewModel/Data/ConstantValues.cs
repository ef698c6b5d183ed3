/*
 * Shared string constants; CompanyType matches the Warehouse key in VesslTypes.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public static class ConstantValues
    {
        public const string CoyId = "CoyId";
        public const string CompanyType="WARE";
    }
}
