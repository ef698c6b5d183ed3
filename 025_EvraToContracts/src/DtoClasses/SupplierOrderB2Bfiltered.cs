/*
 * Describes one supplier response record keyed by RspId, with the required CoyId, CurId and
 * OrdOrderNo codes and the nested Port and Purchorder objects, which serialize last at Orders 6
 * and 7.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.SupplierOrderB2BfilteredTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class SupplierOrderB2Bfiltered
    {
        #region Constructors




        #endregion

        #region Properties
        /// <summary>
        /// Required plus StringLength(4) means a valid CoyId is non-blank and at most four
        /// characters long; longer values fail validation rather than being cut short.
        /// </summary>
        [StringLength(4)]
      [Required]
      [DataMember(Order=1)]

        public string CoyId { get; set; }
        [StringLength(3)]
      [Required]
      [DataMember(Order=2)]

        public string CurId { get; set; }
        [StringLength(15)]
      [Required]
      [DataMember(Order=3)]

        public string OrdOrderNo { get; set; }
        [DataMember(Order = 6)]

        public Port Port { get; set; }
        [DataMember(Order = 7)]

        public Purchorder Purchorder { get; set; }
        /// <summary>
        /// RspId is the key but is not marked Required, so validation checks only its 12-character
        /// limit and a null key passes.
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=4)]

        public string RspId { get; set; }
        [StringLength(50)]
      [DataMember(Order=5)]

        public string RspReference { get; set; }
        #endregion



    }
}
