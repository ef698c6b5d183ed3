/*
 * Uploads a logo as a WCF streamed message contract. The record id, sequence, fleet and user go in
 * MustUnderstand headers, and the logo Stream is the sole body member.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class FundRequestCreateLogoRequest
    {
        [MessageHeader(MustUnderstand = true)]
        public string FrlId { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public int Sequence { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public string FleetId { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public string UserId { get; set; }

        [MessageBodyMember(Order = 1)]
        public Stream LogoByteStream { get; set; }
    }
}
