/*
 * Describes one data-fetch implementation entry: a description of up to 500 characters and an
 * implementor string of up to 250, keyed by the twelve-character PdsId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    [Serializable]
    [DataContract]
    public class DataFetchImplementation 
    {
        
        [StringLength(500)]
        [DataMember(Order=1)]
        public string Description { get; set; }
        
        [StringLength(250)]
        [DataMember(Order=2)]
        public string Implementor { get; set; }
        
        /// <summary>
        /// No member is Required, so an empty instance passes validation; StringLength rejects only
        /// over-long values.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=3)]
        [Key]
        public string PdsId { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public DataFetchImplementation()
        {
        }
    }
}
