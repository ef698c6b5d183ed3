/*
 * Offers two bases for performance analysis, Shaft and Main Engine, each keyed by one letter.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public enum PerformanceAnalysisType
    {
        [EnumValueDataAttribute(Name = "Shaft", KeyValue = "S")]
        Shaft,
        [EnumValueDataAttribute(Name = "Main Engine", KeyValue = "M")]
        MainEngine
    }
}
