/*
 * Codes for oil brand maintenance lookups; each EnumValueData sets Name and KeyValue to the
 * member's own name, so display text and key agree for every member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Oil brand maintenance attribute lookup code.
    /// </summary>
    public enum OilBrandMaintenanceAttributeLookupCode
    {
        [EnumValueData(Name = "OilBrandCategory", KeyValue = "OilBrandCategory")]
        OilBrandCategory,
        [EnumValueData(Name = "OilBrandType", KeyValue = "OilBrandType")]
        OilBrandType,
        [EnumValueData(Name = "OilBrandStatus", KeyValue = "OilBrandStatus")]
        OilBrandStatus,
        [EnumValueData(Name = "OilType", KeyValue = "OilType")]
        OilType,
        /// <summary>
        /// Status and Category are bare words beside the OilBrand-prefixed codes, but their keys
        /// are still distinct strings.
        /// </summary>
        [EnumValueData(Name = "Status", KeyValue = "Status")]
        Status,
        [EnumValueData(Name = "Category", KeyValue = "Category")]
        Category
    }
}
