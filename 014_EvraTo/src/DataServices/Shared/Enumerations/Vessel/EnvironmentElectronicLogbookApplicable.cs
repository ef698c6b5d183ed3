/*
 * Has two members. Value 0, the default, carries a coded key, while value 1 uses "YES" as both
 * Name and key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentElectronicLogbookApplicable
    {
        [EnumValueData(Name = "Electronic Logbook Applicable", KeyValue = "GLAS00000235")]
        ElectronicLogbookApplicable =0,
        [EnumValueData(Name = "YES", KeyValue = "YES")]
        YES = 1
    }
}
