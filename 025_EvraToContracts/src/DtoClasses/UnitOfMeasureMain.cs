/*
 * Defines one unit of measure, keyed by a UnitOfMeasureId of up to 15 characters, with a required
 * description of up to 30 characters and a required classification of up to 20 characters.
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

    public class UnitOfMeasureMain
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(20)]
      [Required]
      [DataMember(Order=3)]

        public string UnitOfMeasureClassification { get; set; }
        [StringLength(30)]
      [Required]
      [DataMember(Order=2)]

        public string UnitOfMeasureDesciption { get; set; }
        /// <summary>
        /// The key lacks Required, so only its length cap is checked. The serialized order is id,
        /// then description, then classification.
        /// </summary>
        [StringLength(15)]
      [Key]
      [DataMember(Order=1)]

        public string UnitOfMeasureId { get; set; }
        #endregion



    }
}
