/*
 * States of a landing item: Draft 0, Landed 1 and Received 2, each set explicitly with a coded
 * key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingItemStatus
    {
        [EnumValueData(KeyValue = "SYST00000135", Name = "Draft")]
        Draft = 0,

        [EnumValueData(KeyValue = "SYST00000136", Name = "Landed")]
        Landed = 1,

        [EnumValueData(KeyValue = "SYST00000138", Name = "Received")]
        Received = 2,
    }
}
