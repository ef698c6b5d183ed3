/*
 * Three assumption kinds valued 0 to 2, each with an EnumValueData display Name and a KeyValue
 * equal to the member name; an unset field means NationalityTrading.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Global Assumption.
    /// </summary>
    public enum GlobalAssumption
    {
        [EnumValueData(Name = "Nationality Trading", KeyValue = "NationalityTrading")]
        NationalityTrading,

        [EnumValueData(Name = "Tonnage By Vessel Type", KeyValue = "TonnageByVesselType")]
        TonnageByVesselType,

        [EnumValueData(Name = "Crew List By Department", KeyValue = "CrewListByDepartment")]
        CrewListByDepartment
    }
}
