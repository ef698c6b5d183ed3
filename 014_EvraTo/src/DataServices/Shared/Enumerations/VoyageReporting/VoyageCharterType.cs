/*
 * Charter types with values 0 to 12 in two key styles: members 0 to 6 carry two-letter KeyValue
 * codes, and members 7 to 12 carry KeyValue strings equal to their member names.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum VoyageCharterType
    {
        [EnumValueData(Name = "Voyage Charter", KeyValue = "VC")]
        Voyage = 0,

        [EnumValueData(Name = "Time Charter", KeyValue = "TC")]
        Time = 1,

        [EnumValueData(Name = "Operator Charter", KeyValue = "OC")]
        Operator = 2,

        [EnumValueData(Name = "No Charter", KeyValue = "NC")]
        NoCharter = 3,

        [EnumValueData(Name = "Cruise", KeyValue = "CR")]
        Cruise = 4,

        [EnumValueData(Name = "Layup/Drydock", KeyValue = "LY")]
        Layup = 5,

        [EnumValueData(Name = "Project", KeyValue = "PR")]
        Project = 6,      
        /// <summary>
        /// Name "Voyage Charter" repeats the Name of Voyage (0), and OperatorCharter repeats that
        /// of Operator (2), so Name alone cannot tell such members apart; KeyValue and the numeric
        /// value can.
        /// </summary>
        [EnumValueData(Name = "Voyage Charter", KeyValue = "VoyageCharter")]
        VoyageCharter = 7,
        [EnumValueData(Name = "Operator Charter", KeyValue = "OperatorCharter")]
        OperatorCharter = 8,
        [EnumValueData(Name = "Time Charter Out", KeyValue = "TimeCharterOut")]
        TimeCharterOut = 9,
        [EnumValueData(Name = "Time Charter In", KeyValue = "TimeCharterIn")]
        TimeCharterIn = 10,
        [EnumValueData(Name = "Bareboat", KeyValue = "Bareboat")]
        Bareboat = 11,
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 12
    }
}
