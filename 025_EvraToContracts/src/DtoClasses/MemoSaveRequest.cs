using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.General;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Request to save a memo against a purchase order, identified by OrderNo and CoyId.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MemoSaveRequest
    {
        [StringLength(4)]
        [Required]
        [DataMember(Order = 3)]
        public string CoyId { get; set; }

        /// <summary>
        /// Message allows up to 7000 characters, far more than the 256 limit on invoice memos.
        /// </summary>
        [StringLength(7000)]
        [DataMember(Order = 7)]
        public string Message { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string MorId { get; set; }

        [StringLength(15)]
        [Required]
        [DataMember(Order = 2)]
        public string OrderNo { get; set; }

        [StringLength(100)]
        [DataMember(Order = 5)]
        public string Recipient { get; set; }

        [StringLength(20)]
        [DataMember(Order = 4)]
        public string Sender { get; set; }

        [StringLength(100)]
        [DataMember(Order = 6)]
        public string Title { get; set; }
        /// <summary>
        /// Category has no length cap, so only the store limits it.
        /// </summary>
        [DataMember(Order = 8)]
        public string Category { get; set; }
        /// <summary>
        /// MemoType is excluded from both JSON serializers, but it is not a DataMember, so WCF
        /// leaves it out too and the receiver sees its default value.
        /// </summary>
        [ScriptIgnore]
        [JsonIgnore]
        public OrderMemoType MemoType { get; set; }
    }
}
