/*
 * Records one queued request: its correlation id, message body, queue flag and date, request type,
 * source, destination and host, and the site and user ids behind it. ExceptionDetail has the same
 * 250-character cap as most text fields, while Message has no practical limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class QueueRequestDetail
    {
        /// <summary>
        /// The key has Order 5, so it is written after Message (4) and before QueueDate (6).
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 5)]
        public string QrId { get; set; }
        [StringLength(250)]
        [DataMember(Order = 1)]
        public string CorrelationId { get; set; }
        [StringLength(250)]
        [DataMember(Order = 2)]
        public string ExceptionDetail { get; set; }
        [DataMember(Order = 3)]
        public bool? IsQueued { get; set; }
        /// <summary>
        /// 2147483647 is int.MaxValue, so this StringLength sets no practical cap on Message.
        /// </summary>
        [StringLength(2147483647)]
        [DataMember(Order = 4)]
        public string Message { get; set; }
        [DataMember(Order = 6)]
        public DateTime? QueueDate { get; set; }
        [StringLength(250)]
        [DataMember(Order = 7)]
        public string RequestType { get; set; }
        [StringLength(12)]
        [DataMember(Order = 8)]
        public string SitId { get; set; }
        [StringLength(250)]
        [DataMember(Order = 9)]
        public string Source { get; set; }
        [StringLength(12)]
        [DataMember(Order = 10)]
        public string UsrId { get; set; }
        /// <summary>
        /// No member uses Order 11, so the sequence jumps from UsrId (10) to UllId (12). Gaps in
        /// Order are allowed.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 12)]
        public string UllId { get; set; }
        [StringLength(100)]
        [DataMember(Order = 13)]
        public string UserEmailId { get; set; }
        [StringLength(250)]
        [DataMember(Order = 14)]
        public string Destination { get; set; }
        /// <summary>
        /// SourceHost shares Order 14 with Destination. DataContractSerializer sorts members of
        /// equal order by name, so Destination is written before SourceHost.
        /// </summary>
        [StringLength(500)]
        [DataMember(Order = 14)]
        public string SourceHost { get; set; }
    }
}
