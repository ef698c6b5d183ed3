/*
 * Holds one swell length entry keyed by a single-character Id, with an optional description and
 * optional SwlMaxLength and SwlMinLength values. Because of their Orders 3 and 4, the maximum is
 * written before the minimum.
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

    public class SwellLength
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(30)]
      [DataMember(Order=2)]

        public string Description { get; set; }
        /// <summary>
        /// StringLength(1) allows at most one character, and without Required a null Id also
        /// passes.
        /// </summary>
        [StringLength(1)]
      [Key]
      [DataMember(Order=1)]

        public string Id { get; set; }
        [DataMember(Order=3)]

        public int? SwlMaxLength { get; set; }
        [DataMember(Order=4)]

        public int? SwlMinLength { get; set; }
        #endregion



    }
}
