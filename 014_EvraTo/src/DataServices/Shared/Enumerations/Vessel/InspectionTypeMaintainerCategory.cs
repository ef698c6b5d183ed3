/*
 * Sorts inspection types into Inspection or Audit. Each KeyValue is the member's number written as
 * text, for example "1" for Audit.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionTypeMaintainerCategory
    {
        [EnumValueData(KeyValue = "0", Name = "Inspection")]
        Inspection=0,

        [EnumValueData(KeyValue = "1", Name = "Audit")]
        Audit,

    }
}
