/*
 * Lookup item pairing a vessel identifier with its display name for payroll client vessel lists.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    [DataContract]
    public class ClientVesselLookupDetail
    {
        [DataMember]
        public string VesselIdentifier { get; set; }

        [DataMember]
        public string VesselName { get; set; }
    }
}
