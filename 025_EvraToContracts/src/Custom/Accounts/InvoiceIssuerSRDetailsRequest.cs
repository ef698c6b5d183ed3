/*
 * Carries the source, destination, client and account keys plus a date for a request for issuer
 * details, with every property serialized by its name.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceIssuerSRDetailsRequest
    {
        #region Properties
        [DataMember]
        public string SourceCoyId { get; set; }

        [DataMember]
        public string DestinationCoyId { get; set; }

        [DataMember]
        public string DestinationCmpId { get; set; }

        [DataMember]
        public string ClientCoyId { get; set; }

        [DataMember]
        public string ClientCmpId { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        /// <summary>
        /// InvoiceDate is not nullable, so it holds DateTime.MinValue when the caller leaves it
        /// unset.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }

        [DataMember]
        public string Aux8Lookup { get; set; }
        #endregion
    }
}
