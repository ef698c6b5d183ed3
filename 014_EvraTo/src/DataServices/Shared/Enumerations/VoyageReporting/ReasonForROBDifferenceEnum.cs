using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Member zero is the heading entry of this list rather than an action; the other two are the
    /// choices.
    /// </summary>
    public enum ReasonForROBDifferenceEnum
    { 
        [EnumValueData(Name = "Reason For ROB Difference", KeyValue = "GLAS00000274")]
        ReasonForROBDifferencee = 0,

        [EnumValueData(Name = "Add Bunkering Quantity", KeyValue = "GLAS00000275")]
        AddBunkeringQuantity = 1,

        [EnumValueData(Name = "Add Bunker Tank(s) Quantity Survey Event", KeyValue = "GLAS00000276")]
        AddBunkerSurveyEvent = 2
    }
}
