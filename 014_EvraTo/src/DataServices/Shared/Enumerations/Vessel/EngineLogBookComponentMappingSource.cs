/*
 * Declares the only mapping source for engine log book components, with its display Name and
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineLogBookComponentMappingSource
    {
        [EnumValueData(Name = "Valmatic IMS", KeyValue = "GLAS00000234")]
        ValmaticIMS
    }
}
