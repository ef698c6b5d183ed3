/*
 * WCF data contract holding lookup search input: free text, a short code and a quick-search flag.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class AuxiliarySearchRequestForLookUp
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public string ShortCode { get; set; }

        [DataMember]
        public bool IsQuickSearch { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave this unset, which stays distinct from an explicit false.
        /// </summary>
        [DataMember]
        public bool? ExcludeDeletedCompanyServices { get; set; }
    }
}
