/*
 * Lookup item linking a travel pay entry to a payscale id, with a description and default flag.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    [DataContract]
    public class TravelPayPayscaleDetails
    {
        [DataMember]
        public string TPPID { get; set; }

        [DataMember]
        public string PsnId { get; set; }

        /// <summary>
        /// Nullable, so null leaves the default state unspecified rather than false.
        /// </summary>
        [DataMember]
        public bool? IsDefault { get; set; }

        [DataMember]
        public string TravelPayDescription { get; set; }
    }
}
