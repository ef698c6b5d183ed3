/*
 * Data contract with one MsqdisplayName. Null, empty or whitespace-only text, or text over 50
 * characters, fails validation.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class UserDetail1
    {
        #region Contained Class Properties

        [StringLength(50)]
        [Required]
        [DataMember(Order=1)] 
        public string MsqdisplayName { get; set; }
        #endregion
    }
}
