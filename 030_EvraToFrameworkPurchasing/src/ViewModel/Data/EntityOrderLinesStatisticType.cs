/*
 * Three line statuses keyed "1" to "3", one above their ordinals; same keys and names as
 * Enumerations.OrderLinesStatisticType.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum EntityOrderLinesStatisticType
    {
        [EnumValueData(KeyValue = "1", Name = "PD")]
        PartiallyReceived,
        [EnumValueData(KeyValue = "2", Name = "RV")]
        Received,
        [EnumValueData(KeyValue = "3", Name = "Not Rec'd")]
        NotReceived
    }
}
