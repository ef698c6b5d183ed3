/*
 * Holds one cabin hierarchy entry, HDMCabin, with an opaque code as its key.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CabinHierarchy
    {
        [EnumValueData(Name = "HDM Cabin PGR List", KeyValue = "GLAS00000124")]
        HDMCabin,
    }

}
