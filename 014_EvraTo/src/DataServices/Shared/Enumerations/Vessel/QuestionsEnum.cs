/*
 * Identifies two fixed "Others" substandard questions, values 0 and 1, by display name and coded
 * key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum QuestionsEnum
    {
        [EnumValueData(Name = "Others Substandard Act", KeyValue = "GLAS00003890")]
        OthersSubstandardAct,
        [EnumValueData(Name = "Others Substandard conditions", KeyValue = "GLAS00003911")]
        OthersSubstandardConditions,
    }
}
