/*
 * Defines a single alert action whose Name and KeyValue equal its identifier; being value 0, it is
 * also the enum's default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum NotificationAlertActionType
    {
        [EnumValueData(Name = "GOTOPUSHNOTIFICATIONORDERDETAILS", KeyValue = "GOTOPUSHNOTIFICATIONORDERDETAILS")]
        GOTOPUSHNOTIFICATIONORDERDETAILS
    }
}
