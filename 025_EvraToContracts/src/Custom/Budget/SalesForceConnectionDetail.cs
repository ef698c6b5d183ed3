/*
 * Holds the fields of a Salesforce OAuth token response: access token, instance URL, token type,
 * issue time, signature and identity id. Access_Token is a live credential for as long as the
 * object exists, and Issued_At is kept as a string.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SalesForceConnectionDetail
    {
        #region Properties

        #region Response
        [DataMember]
        public string Access_Token { get; set; }

        [DataMember]
        public string Instance_URL { get; set; }

        [DataMember]
        public string Token_Type { get; set; }

        [DataMember]
        public string Issued_At { get; set; }

        [DataMember]
        public string Signature { get; set; }

        [DataMember]
        public string ID { get; set; }
        #endregion // Response

        #endregion
    }
}
