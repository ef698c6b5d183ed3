/*
 * Reports the outcome of one task message, keyed by a Guid TaskMessageId. Success flags the
 * result, MessageContent, MessageDate and UserId are required, and ExceptionDetail is optional
 * text of at most 1024 characters.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class TaskMessageResponse
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(1024)]
      [DataMember(Order=1)]

        public string ExceptionDetail { get; set; }
        [StringLength(1024)]
      [Required]
      [DataMember(Order=2)]

        public string MessageContent { get; set; }
        /// <summary>
        /// Required is always met for a non-nullable DateTime or bool, so an unset MessageDate
        /// arrives as DateTime.MinValue and an unset Success arrives as false.
        /// </summary>
        [Required]
      [DataMember(Order=3)]

        public DateTime MessageDate { get; set; }
        [Required]
      [DataMember(Order=4)]

        public bool Success { get; set; }
        [Key]
      [DataMember(Order=5)]

        public Guid TaskMessageId { get; set; }
        [StringLength(20)]
      [Required]
      [DataMember(Order=6)]

        public string UserId { get; set; }
        #endregion



    }
}
