/*
 * Links one company to an associated company through several twelve-character ids, with a
 * three-character CurId, an optional associate name and an IsDeleted flag, as a serializable data
 * contract keyed by CgaId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// DataMember Order fixes the serialized sequence as CgaId, AccId, AssociateCompanyId, CmpId,
    /// CurId, IsDeleted, AssociateCompanyName, which differs from the declaration order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyAssociate 
    {
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=2)]
        public string AccId { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=3)]
        public string AssociateCompanyId { get; set; }
        
        [StringLength(100)]
        [DataMember(Order=7)]
        public string AssociateCompanyName { get; set; }
        
        [StringLength(12)]
        [DataMember(Order=1)]
        [Key]
        public string CgaId { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=4)]
        public string CmpId { get; set; }
        
        [StringLength(3)]
        [DataMember(Order=5)]
        public string CurId { get; set; }
        
        /// <summary>
        /// Required on a non-nullable bool never fails, because the property always holds true or
        /// false.
        /// </summary>
        [Required]
        [DataMember(Order=6)]
        public bool IsDeleted { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public CompanyAssociate()
        {
        }
    }
}
