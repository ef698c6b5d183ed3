/*
 * Response contract describing a bank group as strings: bank name, payment method, SWIFT code and
 * split parts of it, and payment upload locations.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BankGroupResponse
    {
        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// This and the next field are set by the producer; nothing here derives them from
        /// BankSwiftCode.
        /// </summary>
        [DataMember]
        public string SwiftIdentifierFirstFour { get; set; }

        [DataMember]
        public string SwiftIdentifierFiveAndSix { get; set; }

        [DataMember]
        public string PaymentDirectory { get; set; }

        [DataMember]
        public string UploadFileWebsite { get; set; }

        [DataMember]
        public string BankSwiftCode { get; set; }

        [DataMember]
        public string PaymentDirectorySubPath { get; set; }
    }
}
