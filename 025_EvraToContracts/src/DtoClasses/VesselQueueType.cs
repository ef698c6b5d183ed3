/*
 * Lists one queue type with its numeric id, name and routing key, whose 150-character limits match
 * the same fields in VesselQueueEntry, so values copied between the two fit both.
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
    public class VesselQueueType
    {
        [Key]
        [DataMember(Order=1)]
        public int QueueTypeId { get; set; }

        [Required]
        [StringLength(150)]
        [DataMember(Order=2)]
        public string QueueTypeName { get; set; }

        [Required]
        [StringLength(150)]
        [DataMember(Order=3)]
        public string RoutingKey { get; set; }
    }
}
