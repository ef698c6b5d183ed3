/*
 * Pairs a status code with its description and category; the code is nullable, so a row with no
 * code can still carry text.
 */
#region References
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceLedgerStatusCode
    {
        #region Properties
        [DataMember]
        public int? StatusCode { get; set; }

        [DataMember]
        public string StatusDescription { get; set; }

        [DataMember]
        public string StatusCategory { get; set; }
        #endregion
    }
}
