/*
 * Lists the two charter kinds, Time and Voyage, each tagged with a display Name and a one-letter
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum VoyCharterTypeEnum
    {
        [EnumValueData(Name = "Time", KeyValue = "T")]
        Time,
        [EnumValueData(Name = "Voyage", KeyValue = "V")]
        Voyage
    }
}
