/*
 * Defines PMS attribute search parameters and two small source enums.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PmsAttributeSearchParam
    {
        /// <summary>
        /// Each key keeps a leading and trailing comma. So ",NewItem," never equals the bare name
        /// and cannot match inside a longer entry such as ",NewItemX,".
        /// </summary>
        [EnumValueData(Name = "NewItem", KeyValue = ",NewItem,")]
        NewItem,
        [EnumValueData(Name = "Inventory", KeyValue = ",Inventory,")]
        Inventory,
        [EnumValueData(Name = "DamagedGoods", KeyValue = ",DamagedGoods,")]
        DamagedGoods,
        [EnumValueData(Name = "IncorrectItem", KeyValue = ",IncorrectItem,")]
        IncorrectItem
    }
    public enum PmsAttributesSource
    {
        [EnumValueData(Name = "Job", KeyValue = "SYST00000528")]
        Job
    }
    /// <summary>
    /// Its Job key differs from the key of PmsAttributesSource.Job, and None here is value 1, not
    /// the default.
    /// </summary>
    public enum PmsLibraryAttributeSource
    {
        [EnumValueData(Name = "Job", KeyValue = "SYST00000526")]
        Job,
        [EnumValueData(Name = "None", KeyValue = "None")]
        None
    }
}
