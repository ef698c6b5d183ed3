/*
 * Carries one compliance question and one company's answer to it as a data contract. The four Is
 * flags say which kinds of answer the question takes. The nullable fields hold whatever answer was
 * supplied.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CompanyComplianceDetail
    {
        [DataMember]
        public string PcrId { get; set; }
        [DataMember]
        public string PcqId { get; set; }
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public string PtmId { get; set; }
        [DataMember]
        public string QuestionDescription { get; set; }
        [DataMember]
        public bool IsBoolean { get; set; }
        [DataMember]
        public bool IsFreeText { get; set; }
        [DataMember]
        public bool IsDocument { get; set; }
        [DataMember]
        public bool IsFromToDate { get; set; }
        /// <summary>
        /// Nullable, so a null value stays distinct from an explicit true or false answer.
        /// </summary>
        [DataMember]
        public bool? IsApplicable { get; set; }
        [DataMember]
        public string Comment { get; set; }
        /// <summary>
        /// Both dates are nullable, so an unset date serializes as null rather than as a default
        /// DateTime.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string CloudDocumentId { get; set; }
        [DataMember]
        public string CloudFileName { get; set; }
        
    }
}
