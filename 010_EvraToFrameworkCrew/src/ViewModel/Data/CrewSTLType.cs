/*
 * Two states keyed "1" and "2", each one above its underlying integer, 0 for Active and 1 for
 * Historic.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewSTLType
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Active", KeyValue = "1")]
        Active,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Historic", KeyValue = "2")]
        Historic
    }
}
