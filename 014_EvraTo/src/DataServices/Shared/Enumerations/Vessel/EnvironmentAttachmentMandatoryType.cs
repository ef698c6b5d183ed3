/*
 * Names two attachment fields, ItemCode 0 and SewageType 1, each keyed by its member name.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentAttachmentMandatoryType
    {
        [EnumValueData(Name = "Item Code", KeyValue = "ItemCode")]
        ItemCode,
        [EnumValueData(Name = "Sewage Type", KeyValue = "SewageType")]
        SewageType,
    }
}
