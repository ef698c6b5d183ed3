/*
 * Describes one message waiting in a queue, with its type, routing values and insert time, as a
 * serializable contract without logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class VesselQueueEntry
    {
        [Required]
        [DataMember(Order=1)]
        public bool ActionedByService { get; set; }

        [Required]
        [DataMember(Order=2)]
        public DateTime InsertDate { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so the length check never limits the message, while Required
        /// still rejects null or empty text.
        /// </summary>
        [Required]
        [StringLength(2147483647)]
        [DataMember(Order=3)]
        public string Message { get; set; }

        /// <summary>
        /// Guid is a value type, so it is never null, and Guid.Empty passes validation like any
        /// other key.
        /// </summary>
        [Key]
        [DataMember(Order=4)]
        public Guid QueueId { get; set; }

        [Required]
        [DataMember(Order=5)]
        public int QueueTypeId { get; set; }

        [Required]
        [StringLength(150)]
        [DataMember(Order=6)]
        public string QueueTypeName { get; set; }

        /// <summary>
        /// Route has Order 8 and RoutingKey has 7, so RoutingKey serializes first even though it is
        /// declared later.
        /// </summary>
        [Required]
        [StringLength(250)]
        [DataMember(Order=8)]
        public string Route { get; set; }

        [Required]
        [StringLength(150)]
        [DataMember(Order=7)]
        public string RoutingKey { get; set; }
    }
}
