/*
 * Request data contract with source, destination and client ids, an int Attribute, a list of
 * company ids and a direct-invoice flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    [DataContract]
    public class INVCFGIndirectRequestMain
    {
        [DataMember]
        public string IsrId { get; set; }

        [DataMember]
        public string SourceCoyId { get; set; }

        [DataMember]
        public string DestinationCmpId { get; set; }

        [DataMember]
        public string DestinationCoyId { get; set; }

        [DataMember]
        public int Attribute { get; set; }

        [DataMember]
        public string ClientCoyId { get; set; }
        
        /// <summary>
        /// No initializer, so the list is null unless set or sent; the lowercase names companyList
        /// and isDirectInvoice are kept on the wire.
        /// </summary>
        [DataMember]
        public List<string> companyList { get; set; }

        [DataMember]
        public bool isDirectInvoice { get; set; }
    }
}
