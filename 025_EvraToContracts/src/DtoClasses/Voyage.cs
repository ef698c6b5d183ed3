/*
 * Describes one voyage of a vessel: code, start and end ports and dates with their UTC offsets,
 * head counts, edit and order flags, and a list of daily order details. StartPort and EndPort are
 * required id strings, while Port and Port1 hold objects of types named StartPort and EndPort. The
 * three members without Order are serialized first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses.VoyageTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class Voyage
  {

    /// <summary>
    /// Nullable, so "not stated" (null) can be told apart from false.
    /// </summary>
    [DataMember]
    public bool? IsVoyageEditable { get; set; }

    [DataMember]
    public bool IsVoyageOrderApplicable { get; set; }

    /// <summary>
    /// A list of VoyageDailyOrderDetailsResponse objects, serialized with the voyage. It may be
    /// null or empty.
    /// </summary>
    [DataMember]
    public List<VoyageDailyOrderDetailsResponse> VoyageOrders { get; set; }

    [DataMember(Order = 1)]
    [StringLength(12)]
    [Required]
    public string Code { get; set; }

    /// <summary>
    /// Crew, Pax and Supernumeraries are decimal? rather than integers, and null when absent.
    /// </summary>
    [DataMember(Order = 15)]
    public decimal? Crew { get; set; }

    [DataMember(Order = 9)]
    [StringLength(50)]
    public string Description { get; set; }

    [DataMember(Order = 2)]
    public DateTime? EndDate { get; set; }

    [DataMember(Order = 5)]
    [StringLength(12)]
    [Required]
    public string EndPort { get; set; }

    [DataMember(Order = 3)]
    [StringLength(12)]
    [Required]
    public string Id { get; set; }

    [DataMember(Order = 8)]
    public bool? IsDeleted { get; set; }

    [DataMember(Order = 14)]
    public decimal? Pax { get; set; }

    /// <summary>
    /// The type StartPort resolves to a class here, not to the string property of the same name,
    /// because a type position only looks up types.
    /// </summary>
    [DataMember(Order = 15)]
    public StartPort Port { get; set; }

    [DataMember(Order = 16)]
    public EndPort Port1 { get; set; }

    [DataMember(Order = 6)]
    public DateTime? StartDate { get; set; }

    [DataMember(Order = 4)]
    [StringLength(12)]
    [Required]
    public string StartPort { get; set; }

    [DataMember(Order = 16)]
    public decimal? Supernumeraries { get; set; }

    /// <summary>
    /// Decimal, so offsets that are not whole numbers can be held. Null means no offset was given.
    /// </summary>
    [DataMember(Order = 12)]
    public decimal? UtcDiffForEndDate { get; set; }

    [DataMember(Order = 13)]
    public decimal? UtcDiffForStartDate { get; set; }

    /// <summary>
    /// [Key] is on VesselId, not on Id or Code, which are separate required strings.
    /// </summary>
    [DataMember(Order = 7)]
    [StringLength(12)]
    [Key]
    public string VesselId { get; set; }
  }

  #endregion

}
