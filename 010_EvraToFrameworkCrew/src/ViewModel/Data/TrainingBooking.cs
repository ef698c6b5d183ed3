/*
 * Two booking kinds whose integers equal their keys, Internal 10 and External 20; no member is 0.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum TrainingBooking
    {
        [EnumValueData(Name = "Internal", KeyValue = "10")]
        Internal = 10,

        [EnumValueData(Name = "External", KeyValue = "20")]
        External = 20
    }
}
