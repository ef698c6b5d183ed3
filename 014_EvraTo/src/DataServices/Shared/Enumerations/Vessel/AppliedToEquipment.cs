/*
 * Lists the equipment a record applies to, with integers 0 to 4. Each key is a distinct power of
 * two from 2 to 32, so any set of them adds up to a unique number, as in 2 + 8 = 10 for emission
 * sources and fuel line.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppliedToEquipment
    {
        [EnumValueData(Name = "Emission Sources", KeyValue = "2")]
        EmissionSources,

        [EnumValueData(Name = "Exhaust Gas Duct", KeyValue = "4")]
        ExhaustGasDuct,

        [EnumValueData(Name = "Fuel Line", KeyValue = "8")]
        FuelLine,

        [EnumValueData(Name = "Other", KeyValue = "16")]
        Other,

        [EnumValueData(Name = "Tank", KeyValue = "32")]
        FuelTank,
    }
}
