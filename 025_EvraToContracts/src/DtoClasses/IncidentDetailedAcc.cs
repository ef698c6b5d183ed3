/*
 * Carries the detailed accident record of an incident report across a data-contract boundary and
 * checks whether its person and injury sections are filled in. Validate and ValidateAddress stop
 * at the first gap they find and put the description of the HazOccTabs tab holding that gap into
 * IncompleteTabName. The two checks are independent, and Validate never looks at Address, so a
 * caller that wants both must call both. Serialized members carry explicit DataMember orders. The
 * DataAnnotations limits take effect only when a validator runs them.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Helpers;
    using EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes;

    /// <summary>
    /// With DataContract, only members marked DataMember take part in data-contract serialization.
    /// Serializable separately opens the type to field-based serializers.
    /// </summary>
    [Serializable]
    [DataContract]
    public class IncidentDetailedAcc
    {
        /// <summary>
        /// Output of Validate and ValidateAddress, and not a data member. Neither method clears it
        /// on success, so its value means something only right after a false result.
        /// </summary>
        public string IncompleteTabName { get; set; }
        /// <summary>
        /// Fallback rank that Validate uses only when InjPerRank is null. An empty InjPerRank is
        /// passed on as it is and skips this fallback. Not a data member.
        /// </summary>
        public string TemporaryCrewRank { get; set; }
        /// <summary>
        /// Runs the person-identity checks first and the injury checks second, returning at the
        /// first failure. CrewNotFound decides which identity rule applies.
        /// </summary>
        public bool Validate()
        {
            // For a hand-entered person, surname, forename and a rank all go to the helper.
            // Example: Surname and Forename set, InjPerRank null and TemporaryCrewRank set means
            // the temporary rank is the one checked.
            if (CrewNotFound == true && (StaticMethods.IsMissingStr(Surname, Forename, this.InjPerRank ?? this.TemporaryCrewRank)))
            {
                this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.Person);
                return false;
            }
            // A null CrewNotFound is handled like false, so an unanswered flag still requires the
            // crew id.
            if ((CrewNotFound == false || CrewNotFound == null) && (StaticMethods.IsMissingStr(IncManDetAccReportsCrwId)))
            {
                this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.Person);
                return false;
            }
            // Reached only once the person checks pass. Compliant is tri-state, and null fails
            // here even when both text fields are filled.
            if (StaticMethods.IsMissingStr(InjuryDet, TreatmentDetails) || Compliant == null)
            {
                this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.OccupationalInjuryAndIllness);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks only Address, and a failure points to the same Person tab that Validate uses.
        /// </summary>
        public bool ValidateAddress()
        {
            if (StaticMethods.IsMissingStr(Address))
            {
                this.IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.Person);
                return false;
            }
            return true;
        }

        /// <summary>
        /// StringLength sets a maximum length enforced by DataAnnotations validation, not by the
        /// serializer. DataMember Order sets element order, ascending.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 32)]
        public string AccComments { get; set; }
        [StringLength(12)]
        [DataMember(Order = 79)]
        public string Access { get; set; }
        /// <summary>
        /// Shares Order 33 with InjPerCompany. The data-contract serializer breaks ties by member
        /// name, so Address comes first.
        /// </summary>
        [StringLength(255)]
        [DataMember(Order = 33)]
        public string Address { get; set; }
        [StringLength(12)]
        [DataMember(Order = 30)]
        public string AreaSupervisor { get; set; }
        [StringLength(12)]
        [DataMember(Order = 31)]
        public string AreaSupervisorRank { get; set; }
        [StringLength(12)]
        [DataMember(Order = 26)]
        public string Body { get; set; }
        /// <summary>
        /// Shares Order 34 with InjPerOccupation and, by name, comes before it.
        /// </summary>
        [StringLength(100)]
        [DataMember(Order = 34)]
        public string BookNo { get; set; }
        /// <summary>
        /// Required on a string fails for null and, by default, for empty or whitespace-only text.
        /// </summary>
        [StringLength(60)]
        [Required]
        [DataMember(Order = 1)]
        public string ClassificationDescription { get; set; }
        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string ClassificationId { get; set; }
        /// <summary>
        /// Validate accepts only an explicit true or false here.
        /// </summary>
        [DataMember(Order = 35)]
        public bool? Compliant { get; set; }
        /// <summary>
        /// True switches Validate to the surname, forename and rank rule. False or null requires
        /// IncManDetAccReportsCrwId instead.
        /// </summary>
        [DataMember(Order = 36)]
        public bool? CrewNotFound { get; set; }
        [DataMember(Order = 38)]
        public decimal? DaysOff { get; set; }
        [StringLength(12)]
        [DataMember(Order = 78)]
        public string DeckSurface { get; set; }
        [StringLength(12)]
        [DataMember(Order = 19)]
        public string Depart { get; set; }
        [DataMember(Order = 39)]
        public DateTime? Dob { get; set; }
        [DataMember(Order = 40)]
        public bool? DrugsAlcohol { get; set; }
        [DataMember(Order = 85)]
        public bool? DrugsAlcoholRptAtt { get; set; }
        [StringLength(12)]
        [DataMember(Order = 18)]
        public string DutyStatus { get; set; }
        [StringLength(5000)]
        [DataMember(Order = 41)]
        public string EnvComments { get; set; }
        [StringLength(300)]
        [DataMember(Order = 42)]
        public string FirstAidDet { get; set; }
        [DataMember(Order = 43)]
        public bool? FirstAidReq { get; set; }
        [StringLength(60)]
        [DataMember(Order = 44)]
        public string Forename { get; set; }
        [StringLength(12)]
        [DataMember(Order = 81)]
        public string HouseKeeping { get; set; }
        [StringLength(7000)]
        [DataMember(Order = 24)]
        public string ImmedActionTaken { get; set; }
        /// <summary>
        /// Key marks ImrId as the record's key for consumers that read DataAnnotations.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 3)]
        public string ImrId { get; set; }
        /// <summary>
        /// Required on a non-nullable DateTime is always met, because default(DateTime) is a value.
        /// An unset IncDate arrives as DateTime.MinValue.
        /// </summary>
        [Required]
        [DataMember(Order = 27)]
        public DateTime IncDate { get; set; }
        /// <summary>
        /// Shares Order 84 with TreatmentDetails and is ordered before it by name. The flat
        /// IncManDetAccReports* members below sit beside this nested object, and the class does not
        /// tie them together.
        /// </summary>
        [DataMember(Order = 84)]
        public IncManDetAccReports IncManDetAccReports { get; set; }
        /// <summary>
        /// Must pass the helper in Validate unless CrewNotFound is true.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 37)]
        public string IncManDetAccReportsCrwId { get; set; }
        [StringLength(12)]
        [Required]
        [DataMember(Order = 45)]
        public string IncManDetAccReportsIdaId { get; set; }
        [StringLength(20)]
        [Required]
        [DataMember(Order = 46)]
        public string IncManDetAccReportsIdaUpdatedBy { get; set; }
        [Required]
        [DataMember(Order = 47)]
        public DateTime IncManDetAccReportsIdaUpdatedOn { get; set; }
        [StringLength(100)]
        [DataMember(Order = 33)]
        public string InjPerCompany { get; set; }
        [StringLength(100)]
        [DataMember(Order = 34)]
        public string InjPerOccupation { get; set; }
        /// <summary>
        /// Checked by Validate only when CrewNotFound is true. It is replaced there by
        /// TemporaryCrewRank only when null.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 60)]
        public string InjPerRank { get; set; }
        /// <summary>
        /// InjuryDet and TreatmentDetails both go to the helper in Validate's injury step, which
        /// reports the OccupationalInjuryAndIllness tab.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 48)]
        public string InjuryDet { get; set; }
        [StringLength(200)]
        [DataMember(Order = 87)]
        public string InvestigateRankName { get; set; }
        [StringLength(5000)]
        [DataMember(Order = 49)]
        public string JobComments { get; set; }
        [StringLength(12)]
        [DataMember(Order = 50)]
        public string JobFactors { get; set; }
        [StringLength(12)]
        [DataMember(Order = 77)]
        public string Lighting { get; set; }
        [StringLength(12)]
        [DataMember(Order = 51)]
        public string Nationality { get; set; }
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string NatureOfIllnuesOrInjury { get; set; }
        [DataMember(Order = 52)]
        public bool? OffSigned { get; set; }
        [DataMember(Order = 53)]
        public DateTime? OffSignedDate { get; set; }
        [StringLength(12)]
        [DataMember(Order = 54)]
        public string OffSignedPort { get; set; }
        [StringLength(100)]
        [DataMember(Order = 55)]
        public string PassPortNo { get; set; }
        [StringLength(100)]
        [DataMember(Order = 56)]
        public string Pcn { get; set; }
        [StringLength(12)]
        [DataMember(Order = 74)]
        public string PitchRoll { get; set; }
        [StringLength(12)]
        [DataMember(Order = 23)]
        public string PlaceAcc { get; set; }
        [StringLength(100)]
        [DataMember(Order = 57)]
        public string PlanningAuthBy { get; set; }
        [StringLength(12)]
        [DataMember(Order = 58)]
        public string PlanningAuthRank { get; set; }
        [StringLength(5000)]
        [DataMember(Order = 59)]
        public string PlanningComments { get; set; }
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string PortId { get; set; }
        [StringLength(60)]
        [DataMember(Order = 6)]
        public string PortName { get; set; }
        [StringLength(30)]
        [DataMember(Order = 20)]
        public string Rank { get; set; }
        [StringLength(200)]
        [DataMember(Order = 86)]
        public string RankName { get; set; }
        [Required]
        [DataMember(Order = 28)]
        public DateTime RepDate { get; set; }
        [StringLength(12)]
        [DataMember(Order = 29)]
        public string ReportedTo { get; set; }
        [StringLength(12)]
        [Required]
        [DataMember(Order = 7)]
        public string ReportStatusId { get; set; }
        [StringLength(50)]
        [Required]
        [DataMember(Order = 8)]
        public string ReportTypeDescription { get; set; }
        [StringLength(12)]
        [Required]
        [DataMember(Order = 9)]
        public string ReportTypeId { get; set; }
        [DataMember(Order = 61)]
        public bool? ResumedWorkImm { get; set; }
        [StringLength(12)]
        [DataMember(Order = 10)]
        public string SeverityId { get; set; }
        [StringLength(12)]
        [DataMember(Order = 76)]
        public string ShipMotion { get; set; }
        [StringLength(10)]
        [DataMember(Order = 11)]
        public string ShipRefNo { get; set; }
        [StringLength(60)]
        [Required]
        [DataMember(Order = 12)]
        public string StatusDescription { get; set; }
        /// <summary>
        /// The byte type limits the level to 0–255 or no value. No narrower range is enforced here.
        /// </summary>
        [DataMember(Order = 62)]
        public byte? SupervisionLevel { get; set; }
        [StringLength(60)]
        [DataMember(Order = 63)]
        public string Surname { get; set; }
        [StringLength(12)]
        [DataMember(Order = 71)]
        public string SwellDirection { get; set; }
        [StringLength(12)]
        [DataMember(Order = 72)]
        public string SwellHeight { get; set; }
        [StringLength(12)]
        [DataMember(Order = 73)]
        public string SwellLength { get; set; }
        [StringLength(5000)]
        [DataMember(Order = 64)]
        public string TrainingComments { get; set; }
        [DataMember(Order = 65)]
        public bool? Treated { get; set; }
        /// <summary>
        /// Shares Order 85 with DrugsAlcoholRptAtt, which is ordered before it by name.
        /// </summary>
        [DataMember(Order = 85)]
        public DateTime? TreatedDate { get; set; }
        [StringLength(12)]
        [DataMember(Order = 66)]
        public string TreatedPort { get; set; }
        /// <summary>
        /// Checked together with InjuryDet in Validate's injury step. Its Order 84 is shared with
        /// IncManDetAccReports, which comes first by name.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 84)]
        public string TreatmentDetails { get; set; }
        [StringLength(12)]
        [DataMember(Order = 22)]
        public string TypeAcc { get; set; }
        [StringLength(12)]
        [DataMember(Order = 21)]
        public string TypeInj { get; set; }
        [StringLength(20)]
        [Required]
        [DataMember(Order = 13)]
        public string UpdatedBy { get; set; }
        [Required]
        [DataMember(Order = 14)]
        public DateTime UpdatedOn { get; set; }
        [StringLength(12)]
        [DataMember(Order = 80)]
        public string Ventilation { get; set; }
        /// <summary>
        /// Nested vessel object held beside the flat VesselId and VesselName strings. The class
        /// does not tie them together.
        /// </summary>
        [DataMember(Order = 67)]
        public Vessel Vessel { get; set; }
        [StringLength(12)]
        [Required]
        [DataMember(Order = 16)]
        public string VesselId { get; set; }
        [StringLength(60)]
        [Required]
        [DataMember(Order = 17)]
        public string VesselName { get; set; }
        [StringLength(12)]
        [DataMember(Order = 70)]
        public string Waves { get; set; }
        [StringLength(12)]
        [DataMember(Order = 75)]
        public string Weather { get; set; }
        [StringLength(12)]
        [DataMember(Order = 68)]
        public string WindDirection { get; set; }
        /// <summary>
        /// Like the other weather and sea-state members, WindForce is a string of at most 12
        /// characters, checked only when DataAnnotations validation runs.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 69)]
        public string WindForce { get; set; }
    }
}
