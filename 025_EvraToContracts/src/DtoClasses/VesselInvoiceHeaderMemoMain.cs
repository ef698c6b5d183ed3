/*
 * Carries one memo note keyed by VhmId and linked by the required InvId and MntId. The sender and
 * recipient appear both as user id strings and as nested FromUser and ToUser objects. Those
 * objects, together with MemoNoteType, serialize last, at Orders 10 to 12.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.VesselInvoiceHeaderMemoMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class VesselInvoiceHeaderMemoMain
    {
        #region Constructors




        #endregion

        #region Properties
        [DataMember(Order = 10)]

        public FromUser FromUser { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=1)]

        public string InvId { get; set; }
        [DataMember(Order = 11)]

        public MemoNoteType MemoNoteType { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=2)]

        public string MntId { get; set; }
        [DataMember(Order = 12)]

        public ToUser ToUser { get; set; }
        /// <summary>
        /// Required is always met by a non-nullable DateTime, so an unset entry date arrives as
        /// DateTime.MinValue.
        /// </summary>
        [Required]
      [DataMember(Order=3)]

        public DateTime VhmDateEntered { get; set; }
        /// <summary>
        /// The sender id is required but VhmToUserId is not, so a memo validates without a
        /// recipient id.
        /// </summary>
        [StringLength(20)]
      [Required]
      [DataMember(Order=4)]

        public string VhmFromUserId { get; set; }
        [StringLength(12)]
      [Key]
      [DataMember(Order=5)]

        public string VhmId { get; set; }
        [StringLength(256)]
      [DataMember(Order=6)]

        public string VhmMessage { get; set; }
        /// <summary>
        /// The nullable bool separates a value that was never set (null) from an explicit false.
        /// </summary>
        [DataMember(Order=7)]

        public bool? VhmReplied { get; set; }
        [StringLength(100)]
      [DataMember(Order=8)]

        public string VhmTitle { get; set; }
        [StringLength(20)]
      [DataMember(Order=9)]

        public string VhmToUserId { get; set; }
        #endregion



    }
}
