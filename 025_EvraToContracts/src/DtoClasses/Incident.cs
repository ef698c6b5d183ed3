/*
 * Carries one incident report as a data contract, with length and required limits declared on each
 * property, plus three helpers that work on the filled-in values. Callers populate the properties,
 * may call SetChiefEngineerName and SetLocationAtSea to derive display fields, then call Validate
 * to check the fields required for the report's type and status. When a check fails, Validate
 * writes the description of the tab holding the missing data into IncompleteTabName and returns
 * false. Under DataContractSerializer only DataMember properties travel, so the five plain
 * properties declared first stay local to the instance that computed them.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using EvraTo.Contracts.DtoClasses.IncidentTypes;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Helpers;

    [Serializable]
    [DataContract]
    public class Incident
    {
        /// <summary>
        /// Has no DataMember, so DataContractSerializer does not carry it; SetChiefEngineerName
        /// fills it from ChiefEngineerCrewId.
        /// </summary>
        public string ChiefEngineerName { get; set; }

        /// <summary>
        /// Has no DataMember and is written only by SetLocationAtSea.
        /// </summary>
        public bool LocationAtSea { get; set; }

        /// <summary>
        /// Written by Validate on its failing paths. Validate never clears it, so after a failed
        /// call followed by a successful one it still holds the earlier tab description.
        /// </summary>
        public string IncompleteTabName { get; set; }

        /// <summary>
        /// Not serialized. Validate compares it with the near miss code, so it must be set before
        /// Validate when the report belongs to that family.
        /// </summary>
        public string ParentReportTypeId { get; set; }

        public bool UserCanCloseRpt { get; set; }

        /// <summary>
        /// Has DataMember without an Order. DataContractSerializer writes unordered members before
        /// ordered ones, so this property comes first in the serialized form.
        /// </summary>
        [DataMember]
        public string CreatedByName { get; set; }

        /// <summary>
        /// Falls back to the crew id as a display name. For example, id "C12" with a null name
        /// gives ChiefEngineerName "C12", while an existing name "Smith" is left unchanged. An
        /// empty id changes nothing.
        /// </summary>
        public void SetChiefEngineerName()
        {
            if (!string.IsNullOrEmpty(this.ChiefEngineerCrewId) && string.IsNullOrEmpty(this.ChiefEngineerName))
            {
                this.ChiefEngineerName = this.ChiefEngineerCrewId;
            }
        }

        public void SetLocationAtSea()
        {
            // Uses an exact, case-sensitive equality. "At Sea" gives true, while "at sea", "At Sea
            // " or a null Position all give false.
            this.LocationAtSea = this.Position == "At Sea";
        }

        /// <summary>
        /// Runs two independent checks and returns true only if both pass. The first check is an
        /// if/else chain, so at most one type-specific rule applies, and ReportTypeId is tested
        /// before ParentReportTypeId. The second check applies only to closed reports, and only to
        /// report types outside its exclusion list. Each failure returns at once, so
        /// IncompleteTabName names only the first tab found incomplete.
        /// </summary>
        public bool Validate()
        {
            // Injury and ill health reports require the largest set of main-details fields, and
            // only this set includes PaxDuty.
            if (this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.Injury) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.IllHealth))
            {
                // The code and name halves of each person field are joined, so text in either half
                // fills the pair. For example, a null ReportedTo with ReportedToName "Ann" joins
                // to "Ann", because string concatenation treats null as empty.
                string reportedTo = this.ReportedTo + this.ReportedToName;
                string areaSupervisor = this.AreaSupervisor + this.AreaSupervisorName;
                string areaSupervisorRank = this.AreaSupervisorRank + this.AreaSupervisorRankName;
                // IncidentDate and ReportDate are non-nullable, so they reach IsMissingDt holding
                // a value even when never assigned.
                if (StaticMethods.IsMissingStr(this.PaxDuty, this.InjuryType, this.TypeAcc, this.BodyArea, this.IncAct, reportedTo, areaSupervisor, areaSupervisorRank, this.AccComments) 
                    || StaticMethods.IsMissingDt(this.IncidentDate, this.ReportDate))
                {
                    // Gives the caller the main-details tab description so it can send the user to
                    // that tab.
                    this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.MainDetails);
                    return false;
                }
            }
            else if (this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.DirtyInjury))
            {
                // Dirty injury uses the same joined person fields as the injury branch but does
                // not require PaxDuty.
                string reportedTo = this.ReportedTo + this.ReportedToName;
                string areaSupervisor = this.AreaSupervisor + this.AreaSupervisorName;
                string areaSupervisorRank = this.AreaSupervisorRank + this.AreaSupervisorRankName;
                if (StaticMethods.IsMissingStr(this.InjuryType, this.TypeAcc, this.BodyArea, this.IncAct, reportedTo, areaSupervisor, areaSupervisorRank, this.AccComments) 
                    || StaticMethods.IsMissingDt(this.IncidentDate, this.ReportDate))
                {
                    this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.MainDetails);
                    return false;
                }
            }
            else if (this.ParentReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.NearMiss))
            {
                // Near miss reports need only the operation, the possible consequences and the
                // action text.
                if (StaticMethods.IsMissingStr(this.Nmoperation, this.PossibleConsequences, this.IncAct))
                {
                    this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.MainDetails);
                    return false;
                }
            }
            else if (this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.Collison) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.StrandGround)
                || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.FireExplosion) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.TowReq)
                || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.Pollution) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.TransportAccident)
                || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.CollisionStationary) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.Others)
                || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.Delay) || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.PropertyDamage)
                || this.ReportTypeId == EnumsHelper.GetKeyValue(HazOccTypeCodes.TransportIncident))
            {
                // OilLtrsSea and OilLtrsDeck are float?, so this picks Convert.ToDecimal(object).
                // A null value boxes to null and converts to 0m. A NaN value, or one beyond the
                // decimal range, throws OverflowException instead of returning false.
                if (StaticMethods.IsMissingStr(this.Operation) || StaticMethods.IsMissingBool(this.Damaged, this.DamagedThirdParty, this.DrugsFactor) || StaticMethods.IsMissingDec(Convert.ToDecimal(this.OilLtrsSea), Convert.ToDecimal(this.OilLtrsDeck)))
                {
                    this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.MainDetails);
                    return false;
                }
            }

            // The investigation check runs only when the status equals the Closed code.
            // Environmental, safety, complaint, security and medicine-illness report types skip
            // it, and so does any report whose parent is a near miss.
            if (this.ReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.EnvironmentalIncident) && this.ReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.SafetyIncident)
                && this.ReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.Complaints) && this.ReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.SecurityIncident)
                && this.ReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.MedcineIllness) && this.ParentReportTypeId != EnumsHelper.GetKeyValue(HazOccTypeCodes.NearMiss)
                && this.ReportStatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.Closed))
            {
                // A closed report must carry both the investigation analysis and the investigation
                // risk text.
                if (StaticMethods.IsMissingStr(this.InvAnal, this.InvRisk))
                {
                    // Points the caller to the investigation tab rather than the main details tab.
                    this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.InvestigateAnalyses);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Required by both injury branches of Validate.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 65)]
        public string AccComments { get; set; }

        [StringLength(12)]
        [DataMember(Order = 42)]
        public string AccidentCause { get; set; }

        [StringLength(12)]
        [DataMember(Order = 37)]
        public string AccidentPlace { get; set; }

        /// <summary>
        /// StringLength is checked by DataAnnotations validation; this field accepts up to 7000
        /// characters.
        /// </summary>
        [StringLength(7000)]
        [DataMember(Order = 96)]
        public string ActionTaken { get; set; }

        [StringLength(12)]
        [DataMember(Order = 67)]
        public string AreaSupervisor { get; set; }

        [StringLength(200)]
        [DataMember(Order = 110)]
        public string AreaSupervisorName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 68)]
        public string AreaSupervisorRank { get; set; }

        [StringLength(200)]
        [DataMember(Order = 111)]
        public string AreaSupervisorRankName { get; set; }

        /// <summary>
        /// Shares Order 35 with CruiseNo. DataContractSerializer writes members with the same Order
        /// in alphabetical order.
        /// </summary>
        [DataMember(Order = 35)]
        public bool? Ashore { get; set; }

        [DataMember(Order = 46)]
        public bool? AtSea { get; set; }

        [StringLength(12)]
        [DataMember(Order = 43)]
        public string BodyArea { get; set; }

        /// <summary>
        /// Source value that SetChiefEngineerName copies into ChiefEngineerName.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string ChiefEngineerCrewId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 27)]
        public string ClassificationDescription { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 3)]
        public string ClassificationId { get; set; }

        [DataMember(Order = 4)]
        public DateTime? CloseDate { get; set; }

        [DataMember(Order = 114)]
        public bool? CollisionStationary { get; set; }

        /// <summary>
        /// A limit of int.MaxValue puts no practical cap on the length.
        /// </summary>
        [StringLength(int.MaxValue)]
        [DataMember(Order = 5)]
        public string Comments { get; set; }

        [StringLength(20)]
        [DataMember(Order = 44)]
        public string CreatedBy { get; set; }

        [DataMember(Order = 45)]
        public DateTime? CreatedOn { get; set; }

        [StringLength(12)]
        [DataMember(Order = 118)]
        public string CruiseId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 35)]
        public string CruiseNo { get; set; }

        [StringLength(12)]
        [DataMember(Order = 69)]
        public string Damage { get; set; }

        /// <summary>
        /// Damaged, DamagedThirdParty and DrugsFactor are nullable, so IsMissingBool in Validate
        /// receives null when the user has not answered.
        /// </summary>
        [DataMember(Order = 70)]
        public bool? Damaged { get; set; }

        [DataMember(Order = 71)]
        public bool? DamagedThirdParty { get; set; }

        [StringLength(1000)]
        [DataMember(Order = 72)]
        public string DamagedThirdPartyDesc { get; set; }

        [DataMember(Order = 6)]
        public bool? Daylight { get; set; }

        [StringLength(30)]
        [DataMember(Order = 73)]
        public string DeckOther { get; set; }

        /// <summary>
        /// RequiredAttribute never fails on a non-nullable value type, so this attribute always
        /// passes. It also shares Order 65 with AccComments.
        /// </summary>
        [Required]
        [DataMember(Order = 65)]
        public bool Deleted { get; set; }

        [StringLength(12)]
        [DataMember(Order = 39)]
        public string Department { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 31)]
        public string Description { get; set; }

        [StringLength(12)]
        [DataMember(Order = 75)]
        public string DirSubAct { get; set; }

        [StringLength(100)]
        [DataMember(Order = 7)]
        public string DockName { get; set; }

        [DataMember(Order = 76)]
        public bool? DrugsFactor { get; set; }

        [DataMember(Order = 8)]
        public bool? EnvironmentalIncident { get; set; }

        [StringLength(12)]
        [DataMember(Order = 99)]
        public string Equipment { get; set; }

        [StringLength(12)]
        [DataMember(Order = 100)]
        public string EquipmentType { get; set; }

        [DataMember(Order = 77)]
        public bool? FacYn { get; set; }

        [DataMember(Order = 78)]
        public bool? FatYn { get; set; }

        [StringLength(20)]
        [DataMember(Order = 102)]
        public string FleetManager { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 105)]
        public string FleetManagerComments { get; set; }

        [DataMember(Order = 103)]
        public DateTime? FleetManagerDate { get; set; }

        /// <summary>
        /// Marked as the key, so this identifier distinguishes one report from another.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 9)]
        public string ImrId { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 80)]
        public string IncAct { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 81)]
        public string IncAnal { get; set; }

        /// <summary>
        /// As with ReportDate, Required always passes because a DateTime cannot be null; an
        /// unassigned value is DateTime.MinValue.
        /// </summary>
        [Required]
        [DataMember(Order = 10)]
        public DateTime IncidentDate { get; set; }

        /// <summary>
        /// Shares Order 98 with InvAnal; serialization order among these two is alphabetical.
        /// </summary>
        [DataMember(Order = 98)]
        public List<IncManAuditLog> IncManAuditLogs { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 82)]
        public string IncRisk { get; set; }

        [StringLength(100)]
        [DataMember(Order = 83)]
        public string InjPerCompany { get; set; }

        [StringLength(100)]
        [DataMember(Order = 84)]
        public string InjPerOccupation { get; set; }

        [StringLength(12)]
        [DataMember(Order = 40)]
        public string InjuryType { get; set; }

        /// <summary>
        /// Checked together with InvRisk when a report of a qualifying type is closed.
        /// </summary>
        [StringLength(7000)]
        [DataMember(Order = 98)]
        public string InvAnal { get; set; }

        [DataMember(Order = 50)]
        public DateTime? InvestigateDate { get; set; }

        [StringLength(60)]
        [DataMember(Order = 47)]
        public string InvestigateName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 49)]
        public string InvestigateRank { get; set; }

        [StringLength(200)]
        [DataMember(Order = 116)]
        public string InvestigateRankName { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 97)]
        public string InvRisk { get; set; }

        [DataMember(Order = 59)]
        public short? LatitudeDegrees { get; set; }

        /// <summary>
        /// Holds a single indicator character beside the degree and minute fields.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order = 60)]
        public string LatitudeInd { get; set; }

        [DataMember(Order = 61)]
        public short? LatitudeMin { get; set; }

        [StringLength(12)]
        [DataMember(Order = 36)]
        public string LocationId { get; set; }

        [StringLength(100)]
        [DataMember(Order = 38)]
        public string LocationName { get; set; }

        [DataMember(Order = 52)]
        public DateTime? LogBookDate { get; set; }

        [DataMember(Order = 56)]
        public short? LongDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order = 57)]
        public string LongInd { get; set; }

        [DataMember(Order = 58)]
        public short? LongMin { get; set; }

        [DataMember(Order = 86)]
        public bool? LtiYn { get; set; }

        [DataMember(Order = 48)]
        public int? MajInc { get; set; }

        [StringLength(12)]
        [DataMember(Order = 55)]
        public string Maneuver { get; set; }

        [StringLength(100)]
        [DataMember(Order = 62)]
        public string MasterName { get; set; }

        [StringLength(20)]
        [DataMember(Order = 100)]
        public string Msq { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 106)]
        public string MsqComments { get; set; }

        [DataMember(Order = 101)]
        public DateTime? MsqDate { get; set; }

        [DataMember(Order = 108)]
        public bool? MtcYn { get; set; }

        [StringLength(12)]
        [DataMember(Order = 12)]
        public string NatureOfIllnuesOrInjury { get; set; }

        /// <summary>
        /// Required for near miss family reports in Validate.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 104)]
        public string Nmoperation { get; set; }

        [StringLength(12)]
        [DataMember(Order = 119)]
        public string ObsRaisedBy { get; set; }

        [StringLength(200)]
        [DataMember(Order = 120)]
        public string ObsRaisedByName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 121)]
        public string ObsRaisedByRank { get; set; }

        [StringLength(200)]
        [DataMember(Order = 122)]
        public string ObsRaisedByRankName { get; set; }

        /// <summary>
        /// Read by Validate through Convert.ToDecimal, where null counts as 0.
        /// </summary>
        [DataMember(Order = 88)]
        public float? OilLtrsDeck { get; set; }

        [DataMember(Order = 89)]
        public float? OilLtrsSea { get; set; }

        [StringLength(12)]
        [DataMember(Order = 13)]
        public string Operation { get; set; }

        [StringLength(12)]
        [DataMember(Order = 115)]
        public string ParentReportId { get; set; }

        /// <summary>
        /// Required only for injury and ill health reports.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 38)]
        public string PaxDuty { get; set; }

        [DataMember(Order = 36)]
        public decimal? PaxNo { get; set; }

        [StringLength(12)]
        [DataMember(Order = 91)]
        public string PolutionDeck { get; set; }

        [StringLength(12)]
        [DataMember(Order = 92)]
        public string PolutionSea { get; set; }

        [StringLength(12)]
        [DataMember(Order = 15)]
        public string PortId { get; set; }

        [StringLength(60)]
        [DataMember(Order = 25)]
        public string PortName { get; set; }

        /// <summary>
        /// Compared literally with "At Sea" by SetLocationAtSea.
        /// </summary>
        [StringLength(100)]
        [DataMember(Order = 16)]
        public string Position { get; set; }

        /// <summary>
        /// Required for near miss family reports in Validate.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 17)]
        public string PossibleConsequences { get; set; }

        [StringLength(12)]
        [DataMember(Order = 51)]
        public string PotentialSeverity { get; set; }

        [StringLength(30)]
        [DataMember(Order = 93)]
        public string Rank { get; set; }

        [StringLength(200)]
        [DataMember(Order = 117)]
        public string RankName { get; set; }

        [StringLength(60)]
        [DataMember(Order = 112)]
        public string ReoAuth { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 113)]
        public string ReoComments { get; set; }

        [Required]
        [DataMember(Order = 18)]
        public DateTime ReportDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 107)]
        public string ReportedTo { get; set; }

        [StringLength(200)]
        [DataMember(Order = 109)]
        public string ReportedToName { get; set; }

        /// <summary>
        /// Only a value equal to the Closed code enables the investigation check in Validate.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 19)]
        public string ReportStatusId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 29)]
        public string ReportTypeDescription { get; set; }

        /// <summary>
        /// Chooses which type-specific branch of Validate applies. It is compared by string
        /// equality with the key values of the type codes.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 21)]
        public string ReportTypeId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 95)]
        public string ResponsibleRole { get; set; }

        [DataMember(Order = 94)]
        public bool? RwcYn { get; set; }

        [StringLength(100)]
        [DataMember(Order = 22)]
        public string SafetyOfficerName { get; set; }

        [StringLength(30)]
        [DataMember(Order = 95)]
        public string SeaOther { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 28)]
        public string SeverityDescription { get; set; }

        [StringLength(12)]
        [DataMember(Order = 29)]
        public string SeverityId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 53)]
        public string ShipLocation { get; set; }

        [StringLength(60)]
        [DataMember(Order = 54)]
        public string ShipLocationOther { get; set; }

        [StringLength(10)]
        [DataMember(Order = 23)]
        public string ShipRefNo { get; set; }

        [DataMember(Order = 24)]
        public bool? SignificantIncident { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 30)]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Shares Order 101 with MsqDate; serialization order among these two is alphabetical.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 101)]
        public string TypeAcc { get; set; }

        [StringLength(20)]
        [Required]
        [DataMember(Order = 63)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Required always passes for this non-nullable DateTime.
        /// </summary>
        [Required]
        [DataMember(Order = 64)]
        public DateTime UpdatedOn { get; set; }

        [DataMember(Order = 107)]
        public UserDetail UserDetail { get; set; }

        [DataMember(Order = 108)]
        public UserDetail1 UserDetail1 { get; set; }

        /// <summary>
        /// Nested contract object serialized with the report. VesselId and VesselName are also
        /// carried as plain fields.
        /// </summary>
        [DataMember(Order = 33)]
        public Vessel Vessel { get; set; }

        /// <summary>
        /// Shares Order 27 with ClassificationDescription; serialization order among these two is
        /// alphabetical.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 27)]
        public string VesselId { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 32)]
        public string VesselName { get; set; }

        [DataMember(Order = 34)]
        public bool? WorkRelated { get; set; }
    }
}
