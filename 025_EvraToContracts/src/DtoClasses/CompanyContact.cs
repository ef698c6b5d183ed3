/*
 * Holds one contact person of a company: name, job title, department, phone, fax, telex, email,
 * Skype and notes, plus a default marker and a nullable delete flag. Only CctId, CompanyId and
 * DepartmentId are required, so a contact can be stored with every communication field left null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// Orders 1 to 18 are each used once, so the serialized sequence follows them and not the
    /// declaration order: Email comes first, Extension second, and CctId last at 18.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyContact 
    {
        
        [StringLength(50)]
        [DataMember(Order=17)]
        public string CcoSkype1 { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=18)]
        public string CctId { get; set; }
        
        /// <summary>
        /// CompanyContactId is the key but is not Required, so a new contact may arrive without an
        /// id; StringLength lets null through and rejects only values longer than 12 characters.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=6)]
        [Key]
        public string CompanyContactId { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=13)]
        public string CompanyId { get; set; }
        
        /// <summary>
        /// Default is a byte, so validation accepts any value from 0 to 255.
        /// </summary>
        [Required]
        [DataMember(Order=8)]
        public byte Default { get; set; }
        
        [Required]
        [StringLength(6)]
        [DataMember(Order=14)]
        public string DepartmentId { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=15)]
        public string DepartmentName { get; set; }
        
        [StringLength(50)]
        [DataMember(Order=1)]
        public string Email { get; set; }
        
        [StringLength(10)]
        [DataMember(Order=2)]
        public string Extension { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=3)]
        public string FaxNumber { get; set; }
        
        [StringLength(60)]
        [DataMember(Order=4)]
        public string FirstName { get; set; }
        
        [DataMember(Order=16)]
        public System.Nullable<bool> IsDeleted { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=7)]
        public string JobTitle { get; set; }
        
        [StringLength(60)]
        [DataMember(Order=11)]
        public string LastName { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=9)]
        public string MobileNumber { get; set; }
        
        [StringLength(255)]
        [DataMember(Order=10)]
        public string Notes { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=5)]
        public string ResidenceContactNumber { get; set; }
        
        [StringLength(20)]
        [DataMember(Order=12)]
        public string TelexNumber { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public CompanyContact()
        {
        }
    }
}
