/*
 * Document problem states keyed "1" to "3", each one above its underlying integer; Expired, for
 * example, is 1 as an enum but "2" as a KeyValue.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum DocumentsStatus
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Missing", KeyValue = "1")]
        Missing,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Expired", KeyValue = "2")]
        Expired,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Expiring", KeyValue = "3")]
        Expiring,
    }
}
