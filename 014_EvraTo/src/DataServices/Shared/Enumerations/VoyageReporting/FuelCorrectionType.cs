/*
 * Lists the kinds of fuel correction as eight members numbered 0 to 7. Each member has an
 * EnumValueData Name and KeyValue, and the keys run from GLAS00000317 to GLAS00000324 in the same
 * order as the numbers. A member appended after RescueOperations without an explicit number would
 * get 8 under C# enum rules.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum FuelCorrectionType
    {
        [EnumValueData(Name = "Cargo Discharging", KeyValue = "GLAS00000317")]
        CargoDischarging = 0,

        [EnumValueData(Name = "Voyage Adjustements", KeyValue = "GLAS00000318")]
        VoyageAdjustements = 1,

        [EnumValueData(Name = "Cargo Heating", KeyValue = "GLAS00000319")]
        CargoHeating = 2,

        [EnumValueData(Name = "STS Operation", KeyValue = "GLAS00000320")]
        STSOperation = 3,

        [EnumValueData(Name = "Cargo Cooling", KeyValue = "GLAS00000321")]
        CargoCooling = 4,

        [EnumValueData(Name = "Reefer Containers", KeyValue = "GLAS00000322")]
        ReeferContainers = 5,

        [EnumValueData(Name = "Sailing in Ice Condition", KeyValue = "GLAS00000323")]
        SailingInIceCondition = 6,

        [EnumValueData(Name = "Rescue Operations", KeyValue = "GLAS00000324")]
        RescueOperations =7
    }
}
