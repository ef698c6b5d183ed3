/*
 * Defines one monthly performance lookup code, LoadIndicator, with value 0, whose Name includes
 * the unit "(%)".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselPerformanceMonthlyLookupCode
    {
        [EnumValueDataAttribute(Name = "Load Indicator (%)", KeyValue = "GLAS00000093")]
        LoadIndicator = 0
    }
}
