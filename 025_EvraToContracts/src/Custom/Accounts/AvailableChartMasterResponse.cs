/*
 * Response contract with four booleans, one per chart master kind (cargo, leisure, offshore,
 * entity), each false unless set.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]

    public class AvailableChartMasterResponse
    {
        [DataMember]
        public bool IsCargoMasterDetailAvailable { get; set; }

        [DataMember]
        public bool IsLeisureMasterDetailAvailable { get; set; }

        [DataMember]
        public bool IsOffshoreMasterDetailAvailable { get; set; }

        [DataMember]
        public bool IsEntityMasterDetailAvailable { get; set; }
    }
}
