/*
 * Three search modes whose KeyValue text equals their integer: Optimised 0, Manual 1 and
 * SuggestedReliever 2, shown as "Suggested Reliever".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum PlanningSearchType
    {
        [EnumValueData(Name = "Optimised", KeyValue = "0")]
        Optimised = 0,

        [EnumValueData(Name = "Manual", KeyValue = "1")]
        Manual,

        [EnumValueData(Name = "Suggested Reliever", KeyValue = "2")]
        SuggestedReliever
    }
}
