/*
 * Carries one report about an injured or ill person as a data contract: incident, person,
 * companion, voyage, treatment and vessel details. It also checks that the fields each form tab
 * needs are filled in. Validate and ValidateAddress look only at values already stored on the
 * object. On the first gap they write the description of the tab holding it into IncompleteTabName
 * and return false, so that property is meaningful only after a false result. The DataAnnotations
 * attributes add length, required and key rules for any validator or data layer that reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// With DataContract present, DataContractSerializer writes only DataMember properties. Members
    /// without an explicit Order come first, then the rest by ascending Order, and ties within one
    /// Order value are written alphabetically.
    /// </summary>
    [Serializable]
    [DataContract]
    public class IncidentDetailedPerAcc
    {
        /// <summary>
        /// Not a DataMember, so it is not part of the data contract. Only the two validation
        /// methods write it, and only when they fail; a successful check leaves any earlier value
        /// in place.
        /// </summary>
        public string IncompleteTabName { get; set; }

        /// <summary>
        /// The report's flags (closed, safe observation, ...), as on IncidentPreview.
        /// </summary>
        [DataMember]
        public EvraTo.DataServices.Shared.Contracts.IncidentCommon IncidentCommon { get; set; }
        /// <summary>
        /// Checks the general tab before the treatment tab, so when both have gaps the general tab
        /// is reported. Example: with Surname and TreatmentDesc both missing, the first test fails,
        /// IncompleteTabName becomes the general tab's description, and the method returns false
        /// without looking at the treatment fields.
        /// </summary>
        public bool Validate()
        {
            // The five strings go through the string helper and the date of birth through the date
            // helper; a gap reported in any one of them fails the general tab.
            if (StaticMethods.IsMissingStr(Surname, Forename, Address, Gender, Nationality) ||
                StaticMethods.IsMissingDt(InjPerIdpDob))
            {
                // Stores the text returned by GetDescription rather than the enum value itself.
                IncompleteTabName = HazOccTabs.GeneralTab.GetDescription();
                return false;
            }

            // Reached only when every general field passes; both the treatment description and the
            // injury details must be present.
            if (StaticMethods.IsMissingStr(TreatmentDesc, InjuryDet))
            {
                IncompleteTabName = HazOccTabs.TreatmentTab.GetDescription();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Narrower check that looks at Address alone and reports the same general tab as Validate
        /// does for it. Because no other field is examined, it can return true where Validate
        /// returns false.
        /// </summary>
        public bool ValidateAddress()
        {
            if (StaticMethods.IsMissingStr(Address))
            {
                IncompleteTabName = HazOccTabs.GeneralTab.GetDescription();
                return false;
            }

            return true;
        }

        /// <summary>
        /// StringLength limits the text to 5000 characters only when DataAnnotations validation
        /// runs; serialization itself does not enforce it.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 1)]
        public string AccComments { get; set; }

        /// <summary>
        /// Shares Order 34 with VesselName, as IncManDetPassAccReportsAccComments shares 33 with
        /// VesselId. Within a shared value the serializer writes the members alphabetically.
        /// </summary>
        [DataMember(Order = 34)]
        public DateTime? AccDate { get; set; }

        [DataMember(Order = 35)]
        public DateTime? AccReport { get; set; }

        /// <summary>
        /// Read by both Validate and ValidateAddress, and in each case a gap reports the general
        /// tab.
        /// </summary>
        [StringLength(255)]
        [DataMember(Order = 36)]
        public string Address { get; set; }

        [StringLength(50)]
        [DataMember(Order = 37)]
        public string AlcoholConsumed { get; set; }

        [StringLength(12)]
        [DataMember(Order = 2)]
        public string AreaSupervisor { get; set; }

        [StringLength(200)]
        [DataMember(Order = 97)]
        public string AreaSupervisorName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 3)]
        public string AreaSupervisorRank { get; set; }

        [StringLength(200)]
        [DataMember(Order = 96)]
        public string AreaSupervisorRankName { get; set; }

        [StringLength(50)]
        [DataMember(Order = 38)]
        public string BookingTicketNo { get; set; }

        [StringLength(50)]
        [DataMember(Order = 39)]
        public string CabinNo { get; set; }

        /// <summary>
        /// Required makes DataAnnotations validation reject a null value here and on the other
        /// marked strings. Empty and whitespace-only strings are rejected too, because empty
        /// strings are not allowed by default.
        /// </summary>
        [Required]
        [StringLength(60)]
        [DataMember(Order = 4)]
        public string ClassificationDescription { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 5)]
        public string ClassificationId { get; set; }

        [StringLength(255)]
        [DataMember(Order = 40)]
        public string CompanionAdd { get; set; }

        [StringLength(60)]
        [DataMember(Order = 41)]
        public string CompanionForename { get; set; }

        [StringLength(50)]
        [DataMember(Order = 42)]
        public string CompanionNationality { get; set; }

        [StringLength(60)]
        [DataMember(Order = 43)]
        public string CompanionRelationShip { get; set; }

        [StringLength(60)]
        [DataMember(Order = 44)]
        public string CompanionSurname { get; set; }

        [StringLength(50)]
        [DataMember(Order = 45)]
        public string CompanionTeleNo { get; set; }

        [StringLength(12)]
        [DataMember(Order = 6)]
        public string Depart { get; set; }

        [StringLength(12)]
        [DataMember(Order = 46)]
        public string DisembarkAt { get; set; }

        [DataMember(Order = 47)]
        public DateTime? DisembarkDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 48)]
        public string DisembarkPort { get; set; }

        [DataMember(Order = 94)]
        public DateTime? DisembarkPortDate { get; set; }

        [StringLength(5000)]
        [DataMember(Order = 49)]
        public string DocRemarks { get; set; }

        [StringLength(5000)]
        [DataMember(Order = 50)]
        public string DoctorsDiagnosis { get; set; }

        /// <summary>
        /// A nullable bool holds three states: null, true and false. Here and in the other bool?
        /// fields, null must be handled apart from false.
        /// </summary>
        [DataMember(Order = 51)]
        public bool? DrugsAlcohol { get; set; }

        [StringLength(12)]
        [DataMember(Order = 7)]
        public string DutyStatus { get; set; }

        [DataMember(Order = 52)]
        public DateTime? EmbarkDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 53)]
        public string EmbarkIn { get; set; }

        [StringLength(50)]
        [DataMember(Order = 54)]
        public string EquipLoc { get; set; }

        [DataMember(Order = 55)]
        public bool? FirstAidAdmin { get; set; }

        [StringLength(120)]
        [DataMember(Order = 56)]
        public string FirstAidPerson { get; set; }

        [StringLength(60)]
        [DataMember(Order = 57)]
        public string Forename { get; set; }

        /// <summary>
        /// StringLength allows at most one character.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order = 58)]
        public string Gender { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 8)]
        public string ImmedActionTaken { get; set; }

        [StringLength(12)]
        [DataMember(Order = 9)]
        public string ImrBody { get; set; }

        /// <summary>
        /// Key marks this as the identifying property for frameworks that read DataAnnotations,
        /// such as Entity Framework.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 10)]
        public string ImrId { get; set; }

        [DataMember(Order = 62)]
        public DateTime? IncapacityEnd { get; set; }

        [DataMember(Order = 63)]
        public DateTime? IncapacityStart { get; set; }

        [Required]
        [DataMember(Order = 11)]
        public DateTime IncDate { get; set; }

        [StringLength(5000)]
        [DataMember(Order = 33)]
        public string IncManDetPassAccReportsAccComments { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 59)]
        public string IncManDetPassAccReportsIdpId { get; set; }

        [StringLength(20)]
        [Required]
        [DataMember(Order = 60)]
        public string IncManDetPassAccReportsIdpUpdatedBy { get; set; }

        [Required]
        [DataMember(Order = 61)]
        public DateTime IncManDetPassAccReportsIdpUpdatedOn { get; set; }

        /// <summary>
        /// Nested object sent alongside the flat IncManDetPassAccReports-prefixed properties.
        /// Nothing in this class copies values between the two, so each is filled separately by
        /// whoever builds the object.
        /// </summary>
        [DataMember(Order = 95)]
        public IncidentDetailedPerAccTypes.IncManDetPassAccReports IncManDetPassAccReports { get; set; }

        [StringLength(100)]
        [DataMember(Order = 13)]
        public string InjPerCompany { get; set; }

        /// <summary>
        /// The only date that Validate checks; a gap here fails the general tab.
        /// </summary>
        [DataMember(Order = 93)]
        public DateTime? InjPerIdpDob { get; set; }

        [StringLength(100)]
        [DataMember(Order = 14)]
        public string InjPerOccupation { get; set; }

        [DataMember(Order = 64)]
        public bool? InjPersonAuthPlace { get; set; }

        [StringLength(12)]
        [DataMember(Order = 65)]
        public string InjPersonPpe { get; set; }

        /// <summary>
        /// Nullable decimal, so fractional values can be held and null stays distinct from zero.
        /// </summary>
        [DataMember(Order = 66)]
        public decimal? InjPersonRestHours { get; set; }

        [StringLength(50)]
        [DataMember(Order = 67)]
        public string InjPersonSeamanNo { get; set; }

        [StringLength(50)]
        [DataMember(Order = 68)]
        public string InjPersonShipTime { get; set; }

        [DataMember(Order = 69)]
        public bool? InjPersonSpecs { get; set; }

        [StringLength(5000)]
        [DataMember(Order = 70)]
        public string InjuryDet { get; set; }

        /// <summary>
        /// Has the highest Order in the class, 99, so it is written last.
        /// </summary>
        [StringLength(200)]
        [DataMember(Order = 99)]
        public string InvestigateRankName { get; set; }

        [StringLength(12)]
        [DataMember(Order = 71)]
        public string MaritalStatus { get; set; }

        [StringLength(50)]
        [DataMember(Order = 72)]
        public string Nationality { get; set; }

        [StringLength(12)]
        [DataMember(Order = 15)]
        public string NatureOfIllnuesOrInjury { get; set; }

        [StringLength(50)]
        [DataMember(Order = 73)]
        public string Occupation { get; set; }

        [StringLength(50)]
        [DataMember(Order = 74)]
        public string PassportNo { get; set; }

        [StringLength(120)]
        [DataMember(Order = 75)]
        public string PersonAccReported { get; set; }

        [StringLength(50)]
        [DataMember(Order = 76)]
        public string PersonCompanyTime { get; set; }

        [DataMember(Order = 77)]
        public bool? PersonSpecsWorn { get; set; }

        [StringLength(50)]
        [DataMember(Order = 78)]
        public string PersonTimeRank { get; set; }

        [DataMember(Order = 79)]
        public decimal? PersonWorkHours { get; set; }

        [StringLength(12)]
        [DataMember(Order = 16)]
        public string PlaceAcc { get; set; }

        [StringLength(12)]
        [DataMember(Order = 17)]
        public string PortId { get; set; }

        [StringLength(60)]
        [DataMember(Order = 18)]
        public string PortName { get; set; }

        [StringLength(30)]
        [DataMember(Order = 19)]
        public string Rank { get; set; }

        [Required]
        [DataMember(Order = 20)]
        public DateTime RepDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 21)]
        public string ReportedTo { get; set; }

        [StringLength(200)]
        [DataMember(Order = 98)]
        public string ReportedToName { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 22)]
        public string ReportStatusId { get; set; }

        [Required]
        [StringLength(50)]
        [DataMember(Order = 23)]
        public string ReportTypeDescription { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 24)]
        public string ReportTypeId { get; set; }

        [DataMember(Order = 80)]
        public bool? ResusEquip { get; set; }

        [StringLength(12)]
        [DataMember(Order = 25)]
        public string SeverityId { get; set; }

        [StringLength(10)]
        [DataMember(Order = 26)]
        public string ShipRefNo { get; set; }

        [StringLength(50)]
        [DataMember(Order = 81)]
        public string ShoesDesc { get; set; }

        [StringLength(500)]
        [DataMember(Order = 82)]
        public string ShoreDocAdd { get; set; }

        [DataMember(Order = 83)]
        public bool? ShoreDoctor { get; set; }

        [Required]
        [StringLength(60)]
        [DataMember(Order = 27)]
        public string StatusDescription { get; set; }

        [StringLength(120)]
        [DataMember(Order = 84)]
        public string Supervisor { get; set; }

        [StringLength(12)]
        [DataMember(Order = 85)]
        public string SupervisorRank { get; set; }

        [StringLength(60)]
        [DataMember(Order = 86)]
        public string Surname { get; set; }

        [StringLength(50)]
        [DataMember(Order = 87)]
        public string TeleNo { get; set; }

        [StringLength(500)]
        [DataMember(Order = 88)]
        public string TestResults { get; set; }

        [StringLength(50)]
        [DataMember(Order = 89)]
        public string TravelAgent { get; set; }

        /// <summary>
        /// Together with InjuryDet, one of the only two fields whose gap makes Validate report the
        /// treatment tab.
        /// </summary>
        [StringLength(5000)]
        [DataMember(Order = 90)]
        public string TreatmentDesc { get; set; }

        [StringLength(12)]
        [DataMember(Order = 28)]
        public string TypeAcc { get; set; }

        [StringLength(12)]
        [DataMember(Order = 29)]
        public string TypeInj { get; set; }

        [Required]
        [StringLength(20)]
        [DataMember(Order = 30)]
        public string UpdatedBy { get; set; }

        [Required]
        [DataMember(Order = 31)]
        public DateTime UpdatedOn { get; set; }

        /// <summary>
        /// Nested vessel object sent alongside the flat VesselId and VesselName; the class keeps no
        /// link between them.
        /// </summary>
        [DataMember(Order = 92)]
        public IncidentDetailedPerAccTypes.Vessel Vessel { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 33)]
        public string VesselId { get; set; }

        [Required]
        [StringLength(60)]
        [DataMember(Order = 34)]
        public string VesselName { get; set; }

        [DataMember(Order = 91)]
        public bool? Xrays { get; set; }
    }
}
