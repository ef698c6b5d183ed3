/*
 * A reduced view of a department: its id, name, short code, sequence, nullable PCNGroup and
 * several boolean flags, keyed by the six-character DepartmentId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// No member uses Order 1, and IsActive and IsValidSuperintendent both use Order 9, so
    /// DataContractSerializer writes them alphabetically, IsActive first, after PCNGroup at Order
    /// 8.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DepartmentLight 
    {
        
        [StringLength(6)]
        [DataMember(Order=3)]
        [Key]
        public string DepartmentId { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=7)]
        public string DepartmentName { get; set; }
        
        [DataMember(Order=9)]
        public System.Nullable<bool> IsActive { get; set; }
        
        /// <summary>
        /// Required on these three non-nullable bools never fails, as each always holds true or
        /// false; only IsActive can be null.
        /// </summary>
        [Required]
        [DataMember(Order=2)]
        public bool IsAppraiseDepartment { get; set; }
        
        [Required]
        [DataMember(Order=9)]
        public bool IsValidSuperintendent { get; set; }
        
        [Required]
        [DataMember(Order=4)]
        public bool IsValidSupernumerary { get; set; }
        
        [DataMember(Order=8)]
        public System.Nullable<short> PCNGroup { get; set; }
        
        [DataMember(Order=5)]
        public System.Nullable<int> Sequence { get; set; }
        
        [StringLength(10)]
        [DataMember(Order=6)]
        public string ShortCode { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public DepartmentLight()
        {
        }
    }
}
