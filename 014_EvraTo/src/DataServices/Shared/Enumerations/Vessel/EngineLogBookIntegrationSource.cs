/*
 * Declares the only engine log book integration source. Its KeyValue differs from the component
 * mapping source that has the same Name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineLogBookIntegrationSource
    {
        [EnumValueData(Name = "Valmatic IMS", KeyValue = "GLAS00000233")]
        ValmaticIMS
    }
}
