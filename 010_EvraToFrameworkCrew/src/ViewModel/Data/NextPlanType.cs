/*
 * Two plan kinds whose integers equal their keys: Slot is 2, and Date follows as 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum NextPlanType
    {
        [EnumValueData(Name = "Slot", KeyValue = "2")]
        Slot = 2,

        [EnumValueData(Name = "Date", KeyValue = "3")]
        Date
    }
}
