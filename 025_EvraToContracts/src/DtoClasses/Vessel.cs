/*
 * Describes a vessel: identity and registration details, ownership and management ids, tonnage
 * figures, and nested lists of fleet links, communications and management details, plus one
 * characteristics object. RoleIdentifier has no Order and is serialized before VesselId (1), the
 * key. The rest follow by Order, up to VesNewSumDwt (22). Tonnage-style values use three numeric
 * types (float?, int?, decimal?), so any conversion between them is left to callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses.VesselTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class Vessel
  {
    /// <summary>
    /// Outside the ordered contract and not bounded by StringLength, unlike the ordered string
    /// members.
    /// </summary>
    [DataMember]
    public string RoleIdentifier { get; set; }

    [DataMember(Order = 7)]
    [StringLength(12)]
    public string BeneficiaryOwner { get; set; }

    [DataMember(Order = 14)]
    public DateTime? BuiltDate { get; set; }

    [DataMember(Order = 4)]
    [StringLength(10)]
    public string CallSign { get; set; }

    [DataMember(Order = 10)]
    [StringLength(12)]
    public string ClassificationSociety { get; set; }

    [DataMember(Order = 5)]
    [StringLength(12)]
    public string Client { get; set; }

    [DataMember(Order = 20)]
    public List<FleetVessel> FleetVessels { get; set; }

    [DataMember(Order = 8)]
    [StringLength(8)]
    public string Imonumber { get; set; }

    /// <summary>
    /// float? stores an approximate binary value: 1234.5 is exact, but 0.1 is not. This differs
    /// from the decimal used for VesNewSumDwt.
    /// </summary>
    [DataMember(Order = 13)]
    public float? InternationalGrossTonnage { get; set; }

    [DataMember(Order = 11)]
    [StringLength(12)]
    public string PandIclub { get; set; }

    [DataMember(Order = 3)]
    [StringLength(12)]
    public string PortOfRegistry { get; set; }

    [DataMember(Order = 6)]
    [StringLength(12)]
    public string RegisteredOwner { get; set; }

    /// <summary>
    /// Whole-number int?, so a fractional deadweight cannot be held here.
    /// </summary>
    [DataMember(Order = 15)]
    public int? SummerDeadWeight { get; set; }

    [DataMember(Order = 19)]
    [StringLength(12)]
    public string VdgId { get; set; }

    [DataMember(Order = 22)]
    public decimal? VesNewSumDwt { get; set; }

    /// <summary>
    /// A single nested object that may be null, unlike the list members around it.
    /// </summary>
    [DataMember(Order = 21)]
    public VesselCharacteristic VesselCharacteristic { get; set; }

    [DataMember(Order = 16)]
    public List<VesselCommunication> VesselCommunications { get; set; }

    /// <summary>
    /// VesselFlag, VesselName, VesselStatusId and VesselTypeId are the required fields here.
    /// Because AllowEmptyStrings is left at its default, an empty string fails validation just as
    /// null does.
    /// </summary>
    [DataMember(Order = 9)]
    [StringLength(4)]
    [Required]
    public string VesselFlag { get; set; }

    [DataMember(Order = 1)]
    [StringLength(12)]
    [Key]
    public string VesselId { get; set; }

    [DataMember(Order = 17)]
    public List<VesselManagementDetail> VesselManagementDetail { get; set; }

    [DataMember(Order = 2)]
    [StringLength(60)]
    [Required]
    public string VesselName { get; set; }

    [DataMember(Order = 18)]
    [StringLength(2)]
    [Required]
    public string VesselStatusId { get; set; }

    [DataMember(Order = 12)]
    [StringLength(6)]
    [Required]
    public string VesselTypeId { get; set; }

  }

  #endregion

}
