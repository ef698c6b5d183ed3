/*
 * Lists reasons for a ROB difference, numbered 0 to 9. The first three use GLAS keys, and from
 * Other (3) on the key is the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum ReasonForROBDifferenceEnum
    { 
        [EnumValueData(Name = "Reason For ROB Difference", KeyValue = "GLAS00000274")]
        ReasonForROBDifferencee = 0,

        [EnumValueData(Name = "Add Bunkering Quantity", KeyValue = "GLAS00000275")]
        AddBunkeringQuantity = 1,

        /// <summary>
        /// The identifier AddBunkerSurveyEvent carries the longer Name "Add Bunker Tank(s) Quantity
        /// Survey Event".
        /// </summary>
        [EnumValueData(Name = "Add Bunker Tank(s) Quantity Survey Event", KeyValue = "GLAS00000276")]
        AddBunkerSurveyEvent = 2,
        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other = 3,
        /// <summary>
        /// None is 4, not 0, so an unassigned field of this enum holds ReasonForROBDifferencee (0)
        /// rather than None.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 4,
        [EnumValueData(Name = "Changed Cons Based On Daily Bunker Survey", KeyValue = "ChangedConsBasedOnDailyBunkerSurvey")]
        ChangedConsBasedOnDailyBunkerSurvey = 5,
        [EnumValueData(Name = "Change ROB As Per Survey", KeyValue = "ChangeROBAsPerSurvey")]
        ChangeROBAsPerSurvey = 6,
        [EnumValueData(Name = "MEASUREMENTERROR", KeyValue = "MEASUREMENTERROR")]
        MEASUREMENTERROR = 7,
        [EnumValueData(Name = "Bunker", KeyValue = "Bunker")]
        Bunker = 8,
        [EnumValueData(Name = "Intended", KeyValue = "Intended")]
        Intended = 9
    }
}
