/*
 * Pairs an FltId with a UsrId under its own key UftId, and carries the required FleetDesc along
 * with the user's optional forename, login id and surname at Orders 5 to 7.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class UserFleet
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(60)]
      [Required]
      [DataMember(Order=4)]

        public string FleetDesc { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=1)]

        public string FltId { get; set; }
        /// <summary>
        /// UftId is the key but is not Required, so only its 12-character limit applies.
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=2)]

        public string UftId { get; set; }
        [StringLength(60)]
      [DataMember(Order=5)]

        public string UserForename { get; set; }
        [StringLength(20)]
      [DataMember(Order=6)]

        public string UserLoginid { get; set; }
        [StringLength(60)]
      [DataMember(Order=7)]

        public string UserSurname { get; set; }
        /// <summary>
        /// UsrId and UserLoginid both allow up to 20 characters, but only UsrId is required.
        /// </summary>
        [StringLength(20)]
      [Required]
      [DataMember(Order=3)]

        public string UsrId { get; set; }
        #endregion



    }
}
