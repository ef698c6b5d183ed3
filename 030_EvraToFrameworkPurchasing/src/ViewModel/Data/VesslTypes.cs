/*
 * Warehouse is keyed "WARE", the same string as ConstantValues.CompanyType; Office uses its own
 * name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum VesslTypes
    {
        [EnumValueData(KeyValue = "WARE", Name = "Warehouse")]
        Warehouse,
        [EnumValueData(KeyValue = "Office", Name = "Office")]
        Office,
    }
}
