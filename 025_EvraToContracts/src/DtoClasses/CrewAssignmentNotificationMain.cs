/*
 * Describes a crew assignment notification as a data contract: the crew member, vessel, rank and
 * service it concerns, the sign-on and sign-off dates, and the response status with its date,
 * reason and updater. Fourteen members use Orders 1 to 14. The ten members declared after them
 * have no Order, so the serializer writes those ten first, alphabetically from
 * AssignmentDetailJSON to RequirementSubStatus, and only then AssignmentNotificationId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using EvraTo.DataServices.Shared;


namespace EvraTo.Contracts.DtoClasses
{
    [SerializableAttribute()]
    [DataContractAttribute()]
    public class CrewAssignmentNotificationMain
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [DataMemberAttribute(Order = 14)]
        public string AdditionalInformation { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key()]
        [DataMemberAttribute(Order = 1)]
        public string AssignmentNotificationId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 2)]
        public string CrewId { get; set; }

        /// <summary>
        /// ExpiryDate, ResponseDate, RejectReasonId and ResponseUpdateBy are optional, so a
        /// notification can pass validation with all of them null.
        /// </summary>
        [DataMemberAttribute(Order = 12)]
        public Nullable<System.DateTime> ExpiryDate { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [DataMemberAttribute(Order = 10)]
        public string Notes { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 6)]
        public string RankId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMemberAttribute(Order = 9)]
        public string RejectReasonId { get; set; }

        [DataMemberAttribute(Order = 8)]
        public Nullable<System.DateTime> ResponseDate { get; set; }

        /// <summary>
        /// The status id is required and capped at 20 characters, so an empty or whitespace-only
        /// status fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 7)]
        public string ResponseStatusId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMemberAttribute(Order = 13)]
        public string ResponseUpdateBy { get; set; }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMemberAttribute(Order = 11)]
        public string ServiceId { get; set; }

        /// <summary>
        /// Both sign dates are non-nullable, so Required is met by any value, including
        /// DateTime.MinValue when the member is absent from input. Nothing in this class compares
        /// the two dates.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime SignOffDate { get; set; }

        [DataMemberAttribute(Order = 4)]
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime SignOnDate { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 3)]
        public string VesselId { get; set; }

        /// <summary>
        /// There is no StringLength here, so validation does not check the length of the JSON text.
        /// </summary>
        [DataMemberAttribute]
        public string AssignmentDetailJSON { get; set; }

        [DataMemberAttribute]
        public bool IsBerthAutoApprove { get; set; }

        [DataMemberAttribute]
        public string BerthId { get; set; }

        [DataMemberAttribute]
        public string RequirementCancelNotes { get; set; }

        /// <summary>
        /// Nullable int, where null is distinct from zero.
        /// </summary>
        [DataMemberAttribute]
        public Nullable<int> RequirementSubStatus { get; set; }

        [DataMemberAttribute]
        public string ExistingAssignmentNotificationId { get; set; }

        [DataMemberAttribute]
        public bool IsForResendNAN { get; set; }

        /// <summary>
        /// This ContractLength is a non-nullable int that defaults to 0, unlike the nullable
        /// ContractLength in CrewAvailabilityNotificationMain. Its unit here also lacks the
        /// 1-character limit used there.
        /// </summary>
        [DataMemberAttribute]
        public int ContractLength { get; set; }

        [DataMemberAttribute]
        public string ContractLengthUnit { get; set; }

        [DataMemberAttribute]
        public string MobilisationCellId { get; set; }
    }
}
