/*
 * Lists QR code functionalities with short keys. The member Component has the plural Name
 * "Components" and the key "CMP".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum QRCodeFunctionality
    {
        [EnumValueData(Name = "Spares", KeyValue = "SP")]
        Spares,
        [EnumValueData(Name = "Components", KeyValue = "CMP")]
        Component,
        [EnumValueData(Name = "Location", KeyValue = "LOC")]
        Location
    }
}
