/*
 * Describes one data-filter implementation entry with a description of up to 500 characters and an
 * implementor string of up to 250, keyed by PdfId.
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
    public class DataFilterImplementation 
    {
        
        [StringLength(500)]
        [DataMember(Order=1)]
        public string Description { get; set; }
        
        [StringLength(250)]
        [DataMember(Order=2)]
        public string Implementor { get; set; }
        
        /// <summary>
        /// PdfId is the key yet optional for validation; a null id passes, while one over 12
        /// characters fails.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=3)]
        [Key]
        public string PdfId { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public DataFilterImplementation()
        {
        }
    }
}
