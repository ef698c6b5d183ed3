/*
 * One catalog entry from an availability lookup: name, the component and system area it belongs
 * to, whether it is contracted, an optional date range and a URL.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Catalogue
{
    [DataContract]
    public class AvailableCatalogResponse
    {
        [DataMember]
        public string CatId { get; set; }
        [DataMember]
        public string CatalogName { get; set; }
        [DataMember]
        public string ComponentName { get; set; }
        [DataMember]
        public string SystemAreaName { get; set; }
        [DataMember]
        public bool IsContracted { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        [DataMember]
        public string CatalogURL { get; set; }
        [DataMember]
        public string ComponentId { get; set; }
        /// <summary>
        /// This flag is nullable, unlike IsContracted, so it can hold "not set" as well as true or
        /// false.
        /// </summary>
        [DataMember]
        public bool? GoToMarketPlace { get; set; }
    }
}
