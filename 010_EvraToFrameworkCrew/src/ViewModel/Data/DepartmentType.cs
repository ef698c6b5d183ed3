/*
 * Department filter where All is keyed "All" and Vessel and Hotel use single letters, Hotel's
 * being "P" rather than its own initial.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum DepartmentType
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel", KeyValue = "V")]
        Vessel,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Hotel", KeyValue = "P")]
        Hotel
    }
}
