/*
 * Holds one speculative daily opex row from external data: the template and node ids and the
 * account as input, and the cost and crew-node flag as output.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SpeculativeDailyOpexExternalData
    {
        #region Properties.

        #region SpecInputRequired

        [DataMember]
        public string BbtId { get; set; }

        [DataMember]
        public string BbtName { get; set; }

        [DataMember]
        public string CtdId { get; set; }

        [DataMember]
        public string AccId { get; set; }
        #endregion  // SpecInputRequired

        #region SpecOutput

        [DataMember]
        public decimal? Cost { get; set; }

        [DataMember]
        public bool? IsCrewNode { get; set; }

        #endregion // SpecOutput

        #region Redundant

        /// <summary>
        /// These two have no DataMember, so they are left out of the serialized contract.
        /// </summary>
        public string ViewId { get; set; }
        public string ViewIdTree { get; set; }

        #endregion // Redundant

        #endregion
    }
}
