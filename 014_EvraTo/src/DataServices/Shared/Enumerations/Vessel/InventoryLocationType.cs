/*
 * Holds one location type, Scrapped = 0. Its attribute still applies across the blank line.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InventoryLocationType
    {
        [EnumValueData(KeyValue = "SYST00000250", Name = "Scrapped")]

        Scrapped=0,
    }
}
