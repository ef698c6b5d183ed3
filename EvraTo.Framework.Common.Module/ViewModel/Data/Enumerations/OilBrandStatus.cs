/*
 * Oil brand states whose Name and KeyValue both equal the member name; Deactive comes first, so it
 * is value 0 and the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Oil brand status.
    /// </summary>
    public enum OilBrandStatus
    {
        [EnumValueData(Name = "Deactive", KeyValue = "Deactive")]
        Deactive,
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,
        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive
    }
}
