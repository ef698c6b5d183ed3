using System;
namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// One row per vessel and logbook type. Each status has a count and a nullable date paired by
    /// name: ApprovalPending, AwaitingVerification, Reopened and Pending. These are separate
    /// fields, and nothing here keeps a count and its date consistent. IsLogbookActivated is a
    /// plain bool, while IsElectronicLogbookActivated is nullable, so only the latter can carry an
    /// unset state. ActivationMessage and ActivationDescription are free text with no fixed format.
    /// </summary>
    public class EnvironmentLogbookStatisticResponse
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the name of the vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Represents the unique identifier of the logbook type
        /// </summary>
        public string LogbookTypeId { get; set; }

        /// <summary>
        /// Represents the type of header associated with the logbook
        /// </summary>
        public string LogbookTypeHeader { get; set; }

        /// <summary>
        /// Represents the unique identifier of the NOx liner
        /// </summary>
        public string AnnexureId { get; set; }

        /// <summary>
        /// Represent the date on which the engine logbook was verified
        /// </summary>
        public DateTime? VerificationDate { get; set; }

        /// <summary>
        /// Represent the date on which the engine logbook was approved
        /// </summary>
        public DateTime? ApprovedDate { get; set; }

        /// <summary>
        /// Represents the number of logbooks that are in approval pending status
        /// </summary>
        public int ApprovalPendingCount { get; set; }

        /// <summary>
        /// Represents the number of logbooks that are in awaiting verification status
        /// </summary>
        public int AwaitingVerificationCount { get; set; }

        /// <summary>
        /// Represents the number of logbooks that are in reopened status
        /// </summary>
        public int ReopenedCount { get; set; }

        /// <summary>
        /// Represents whether electronic logbook is activated or not
        /// </summary>
        public bool IsLogbookActivated { get; set; }

        /// <summary>
        /// Represents the date on which logbook is in approval pending status
        /// </summary>
        public DateTime? ApprovalPendingDate { get; set; }

        /// <summary>
        /// Represents the date on which logbook is in awaiting verificaiton status
        /// </summary>
        public DateTime? AwaitingVerificationDate { get; set; }

        /// <summary>
        /// Represents the date on which logbook is in reopened status
        /// </summary>
        public DateTime? ReopenedDate { get; set; }

        /// <summary>
        /// Contains the message associated with the activation process
        /// </summary>
        public string ActivationMessage { get; set; }

        /// <summary>
        /// Describes the details or reason linked to the activation status
        /// </summary>
        public string ActivationDescription { get; set; }

        /// <summary>
        /// Indicates whether the Electronic Logbook application is activated for the vessel
        /// </summary>
        public bool? IsElectronicLogbookActivated { get; set; }


        /// <summary>
        /// Represents the number of logbooks that are overdue or pending action
        /// </summary>
        public int PendingCount { get; set; }
        /// <summary>
        /// Represents the date on which logbook is in overdue status
        /// </summary>
        public DateTime? PendingDate { get; set; }


        /// <summary>
        /// Represents the number of event associated with each LOGBOOK_TYPE in LOG_LOG_LOGBOOK table
        /// </summary>
        public int TotalEventCount { get; set; }


        /// <summary>
        /// Represents the date on which logbook is in Minimum Sign Off status
        /// </summary>
        public DateTime? MinimumSignOffDate { get; set; }


        /// <summary>
        /// Indicates whether the attachment is required for entry of specific logbook type
        /// </summary>
        public bool IsAttachmentRequired { get; set; }


        /// <summary>
        /// Represents the count of events that associated with the logbook type along with the attachment
        /// </summary>
        public int AttachmentOutstandingCount { get; set; }
    }
}
