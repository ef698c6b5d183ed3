/*
 * Gathers crew-related data for one vessel under the VesId key. This covers master and chief
 * engineer names with their relief due dates, an extra-info object and a characteristics object,
 * accommodation and safety lists, and a set of VesselSpecificAttribute settings. The eleven
 * attribute members carry no Order, so DataContractSerializer writes them first, alphabetically,
 * before the ordered members 1 to 9.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses.VesselCrewTabDetailTypes;

namespace EvraTo.Contracts.DtoClasses
{
  #region Domain

  [Serializable]
  [DataContract]
  public class VesselCrewTabDetail
  {

    /// <summary>
    /// Each VesselSpecificAttribute member is a separate object reference. Any of them may be null
    /// when the sender leaves it unset.
    /// </summary>
    [DataMember]
    public VesselSpecificAttribute CrewChangePerformedBy { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoPerformanceManagement { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoPendingAvailabilityRequest { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoNANManager { get; set; }

    [DataMember]
    public VesselSpecificAttribute ManageCrewCertificate { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoAllotments { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoCrewManagement { get; set; }

    [DataMember]
    public VesselSpecificAttribute AccesstoCrewOBAccounts { get; set; }

    [DataMember]
    public VesselSpecificAttribute JoiningBriefingOverdueDays { get; set; }
    [DataMember]
    public VesselSpecificAttribute AppraisalNextReviewSpan { get; set; }

    [DataMember]
    public VesselSpecificAttribute VesselCrewRejoiningDetail { get; set; }

    [DataMember(Order = 9)]
    public List<VesAccommodation> VesAccommodations { get; set; }

    /// <summary>
    /// VesId is the key but serializes third, after the chief engineer name (1) and relief due date
    /// (2).
    /// </summary>
    [DataMember(Order = 3)]
    [StringLength(12)]
    [Key]
    public string VesId { get; set; }

    [DataMember(Order = 8)]
    public List<VesSafetyInfo> VesSafetyInfos { get; set; }

    /// <summary>
    /// The same VesselCharacteristic type that Vessel carries. Here it sits at Order 7.
    /// </summary>
    [DataMember(Order = 7)]
    public VesselCharacteristic VesselCharacteristic { get; set; }

    [DataMember(Order = 1)]
    [StringLength(60)]
    public string VesselCheifEngineer { get; set; }

    [DataMember(Order = 2)]
    public DateTime? VesselCheifEngineerReliefDueDate { get; set; }

    [DataMember(Order = 6)]
    public VesselExtraInfo VesselExtraInfo { get; set; }

    /// <summary>
    /// Up to 60 characters. The matching relief due date follows at Order 5.
    /// </summary>
    [DataMember(Order = 4)]
    [StringLength(60)]
    public string VesselMaster { get; set; }

    [DataMember(Order = 5)]
    public DateTime? VesselMasterReliefDueDate { get; set; }

  }

  #endregion

}
