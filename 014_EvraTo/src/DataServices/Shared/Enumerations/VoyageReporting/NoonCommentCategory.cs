/*
 * Lists noon comment categories numbered 0 to 8, each with an EnumValueData Name and KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum NoonCommentCategory
    {
        /// <summary>
        /// The first three members use GLAS keys. From Propulsion (3) on, the key is the
        /// identifier, for example NoonReportFuelRob (6) with the key "NoonReportFuelRob".
        /// </summary>
        [EnumValueData(Name = "Running Hours More Than Time On Passage", KeyValue = "GLAS00000054")]
        RunningHoursMoreThanTimeOnPassage = 0,

        [EnumValueData(Name = "Sludge Production More Than Normal", KeyValue = "GLAS00000055")]
        SludgeProductionMoreThanNormal = 1,

        /// <summary>
        /// Others sits at 2, between the GLAS-keyed categories, so it is neither the last member
        /// nor the highest value.
        /// </summary>
        [EnumValueData(Name = "Others", KeyValue = "GLAS00000057")]
        Others = 2,
        [EnumValueData(Name = "Propulsion", KeyValue = "Propulsion")]
        Propulsion = 3,
        [EnumValueData(Name = "Fuel And Waste Fuels", KeyValue = "FuelAndWasteFuels")]
        FuelAndWasteFuels = 4,
        [EnumValueData(Name = "Noon Report Running Hour", KeyValue = "NoonReportRunningHour")]
        NoonReportRunningHour = 5,
        [EnumValueData(Name = "Noon Report Fuel Rob", KeyValue = "NoonReportFuelRob")]
        NoonReportFuelRob = 6,
        [EnumValueData(Name = "Machinery", KeyValue = "Machinery")]
        Machinery = 7,
        [EnumValueData(Name = "More Than Day", KeyValue = "MoreThanDay")]
        MoreThanDay = 8
    }
}
