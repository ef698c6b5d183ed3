/*
 * Tells whether an acknowledgement comes from the office or the vessel, each choice carrying an
 * opaque code string as its key.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AcknowledgementByType
    {
        [EnumValueData(Name = "By Office", KeyValue = "SYST00000267")]
        ByOffice,

        [EnumValueData(Name = "By Vessel", KeyValue = "SYST00000268")]
        ByVessel
    }
}
