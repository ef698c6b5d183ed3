/*
 * Three choices valued 0 to 2, so an unset field means Individual, each with an EnumValueData
 * display Name and a KeyValue that repeats the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Disb Post Inv Voyage Enums.
    /// </summary>
    public enum DisbPostInvVoyageEnums
    {
        [EnumValueData(Name = "Individual", KeyValue = "Individual")]
        Individual,

        [EnumValueData(Name = "Whole Voyage", KeyValue = "WholeVoyage")]
        WholeVoyage,

        [EnumValueData(Name = "Replace Voyage Disb Budget", KeyValue = "ReplaceVoyageDisbBudget")]
        ReplaceVoyageDisbBudget
    }
}
