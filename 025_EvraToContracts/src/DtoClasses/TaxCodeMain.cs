/*
 * Describes a tax code with its country, description, active flag and list of rates, exchanged as
 * a data contract. CountryDesc has no Order, so DataContractSerializer writes it before the
 * ordered members, which run from Active (1) to TaxCodeRates (6).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses.TaxCodeMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class TaxCodeMain
  {

    [DataMember]
    public string CountryDesc { get; set; }

    /// <summary>
    /// Nullable, so an absent flag (null) stays distinct from false.
    /// </summary>
    [DataMember(Order = 1)]
    public bool? Active { get; set; }

    [DataMember(Order = 2)]
    [StringLength(4)]
    public string CntId { get; set; }

    [DataMember(Order = 3)]
    [StringLength(12)]
    public string TaxCode { get; set; }

    /// <summary>
    /// This auto-property stays null unless a caller assigns a list, so readers must handle null.
    /// </summary>
    [DataMember(Order = 6)]
    public List<TaxCodeRate> TaxCodeRates { get; set; }

    [DataMember(Order = 4)]
    [StringLength(255)]
    [Required]
    public string TaxDesc { get; set; }

    [DataMember(Order = 5)]
    [StringLength(12)]
    [Key]
    public string TaxId { get; set; }

  }

  #endregion

}
