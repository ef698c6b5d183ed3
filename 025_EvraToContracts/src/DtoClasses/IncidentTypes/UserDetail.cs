/*
 * Data contract holding a FleetManDisplayName, which validation requires to be non-blank and no
 * longer than 50 characters.
 */
namespace EvraTo.Contracts.DtoClasses.IncidentTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class UserDetail
    {
        #region Contained Class Properties

        [StringLength(50)]
        [Required]
        [DataMember(Order=1)] 
        public string FleetManDisplayName { get; set; }
        #endregion
    }
}
