/*
 * Lists the states an engine log book meter reading can be marked with, each with a display Name
 * and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineLogBookMeterState
    {
        /// <summary>
        /// Implicit integer values run in declaration order, from NA at 0 to UM at 4.
        /// </summary>
        [EnumValueData(Name = "Not applicable", KeyValue = "GLAS00000001")]
        NA,

        [EnumValueData(Name = "Reading not Available", KeyValue = "GLAS00000002")]
        RNA,

        [EnumValueData(Name = "Meter broken", KeyValue = "GLAS00000003")]
        MB,

        [EnumValueData(Name = "Machinery not run", KeyValue = "GLAS00000004")]
        NR,

        [EnumValueData(Name = "Unmanned", KeyValue = "GLAS00000005")]
        UM
    }
}
