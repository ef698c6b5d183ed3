/*
 * Three filter options whose EnumValueData key and display name both repeat the member name
 * exactly, with no spaces added.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum OrderFilter
    {
        [EnumValueData(KeyValue = "DryDock", Name = "DryDock")]
        DryDock,
        [EnumValueData(KeyValue = "LongTermStorage", Name = "LongTermStorage")]
        LongTermStorage,
        [EnumValueData(KeyValue = "EquipmentCategory", Name = "EquipmentCategory")]
        EquipmentCategory
    }
}
