using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// One row of verification history for a vessel event, carrying the keys PosId, VesId, SpaId,
    /// PsfId, DvrId, PpfId and PlaId. The country code properties are spelled FromPortCOUNTryCode
    /// and ToPortCOUNTryCode, and any binding by exact name must use that casing. The verifier is
    /// either crew, given by CrwIdVerifiedBy, or a third-party user, given by CrwIdTpVerifiedBy
    /// together with UserName and UserRole. Approval is recorded separately through
    /// UsrIdApprovedBy, RoleIdentifierApprovedBy, ApprovedOn and ApprovalRemark. VerifiedOn,
    /// ApprovedOn, ReopenCount and TotalRecords are nullable, so an absent value is null rather
    /// than a default. TotalRecords sits on every row, since the type has no list wrapper. The
    /// event status arrives as three lookup values: PlkIdEventVerificationStatus,
    /// EventVerificationStatusName and EventVerificationStatusColor. AdditionalInfoRequired and
    /// AdditionalInfoReceived are plain bools and read false when not set. AttributeDetails is null
    /// unless it is assigned.
    /// </summary>
    public class VoyageVerificationHistoryResponse
    {
        /// <summary>  
        /// POS Id  
        /// </summary>
        public string PosId { get; set; }
        /// <summary>  
        /// VES Id  
        /// </summary>
        public string VesId { get; set; }
        /// <summary>  
        /// SPA Id  
        /// </summary>
        public string SpaId { get; set; }
        /// <summary>  
        /// PSF Id  
        /// </summary>
        public string PsfId { get; set; }
        /// <summary>  
        /// DVR Id  
        /// </summary>
        public string DvrId { get; set; }
        /// <summary>  
        /// PPF Id  
        /// </summary>
        public string PpfId { get; set; }
        /// <summary>  
        /// PLA Id  
        /// </summary>
        public string PlaId { get; set; }
        /// <summary>  
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>  
        /// Position  
        /// </summary>
        public string Position { get; set; }
        /// <summary>  
        /// Report Date  
        /// </summary>
        public Nullable<DateTime> FromDate { get; set; }
        /// <summary>  
        /// Course  
        /// </summary>
        public Nullable<decimal> Course { get; set; }
        /// <summary>  
        /// Time Sailed  
        /// </summary>
        public string TimeSailed { get; set; }
        /// <summary>  
        /// Break Time  
        /// </summary>
        public string BreakTime { get; set; }
        /// <summary>  
        /// Total Distance  
        /// </summary>
        public Nullable<decimal> TotalDistance { get; set; }
        /// <summary>  
        /// Total Consumption  
        /// </summary>
        public Nullable<decimal> TotalConsumption { get; set; }
        /// <summary>  
        /// To Date  
        /// </summary>
        public Nullable<System.DateTime> ToDate { get; set; }
        /// <summary>  
        /// EventName  
        /// </summary>
        public string EventName { get; set; }
        /// <summary>  
        /// IsFuelConsumptionVerificationApplicable  
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable { get; set; }
        /// <summary>  
        /// isDigitalVerificationApplicable  
        /// </summary>
        public bool IsDigitalVerificationApplicable { get; set; }
        /// <summary>  
        /// Indicates whether sea passage  
        /// </summary>
        public bool IsSeaPassage { get; set; }
        /// <summary>  
        /// Activity Name  
        /// </summary>
        public string ActivityName { get; set; }
        /// <summary>  
        /// From Port Name  
        /// </summary>
        public string FromPortName { get; set; }
        /// <summary>  
        /// From Port Country Code  
        /// </summary>
        public string FromPortCOUNTryCode { get; set; }
        /// <summary>  
        /// To Port Name  
        /// </summary>
        public string ToPortName { get; set; }
        /// <summary>  
        /// To Port Country Code  
        /// </summary>
        public string ToPortCOUNTryCode { get; set; }
        /// <summary>  
        /// Activity Start Date  
        /// </summary>
        public Nullable<DateTime> ActivityStartDate { get; set; }
        /// <summary>  
        /// Activity End Date  
        /// </summary>
        public Nullable<DateTime> ActivityEndDate { get; set; }
        /// <summary>  
        /// Voyage  
        /// </summary>
        public string VoyId { get; set; }
        /// <summary>  
        /// Voyage number  
        /// </summary>
        public string VoyNumber { get; set; }

        /// <summary>  
        /// Charterer  
        /// </summary>
        public string Charter { get; set; }
        /// <summary>  
        /// Charterer Vessel  
        /// </summary>
        public string ChtVessel { get; set; }
        /// <summary>  
        /// Charterer Type  
        /// </summary>
        public string ChtType { get; set; }
        /// <summary>  
        /// Charterer Num  
        /// </summary>
        public string ChtNum { get; set; }
        /// <summary>  
        /// Charterer Voyage  
        /// </summary>
        public string ChtVoyage { get; set; }
        /// <summary>  
        /// Charter Id  
        /// </summary>
        public string ChtId { get; set; }
        /// <summary>  
        /// View Name  
        /// </summary>
        public string ViewName { get; set; }
        /// <summary>
        /// FallbackViewName
        /// </summary>
        public string FallbackViewName { get; set; }
        /// <summary>
        /// Crew Identifier who did the verification
        /// </summary>
        public string CrwIdVerifiedBy { get; set; }

        /// <summary>
        /// Crew Identifier of third party user who did the verification
        /// </summary>
        public string CrwIdTpVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the crew Name who verified this event
        /// </summary>
        public string CrwNameVerifiedBy { get; set; }

        /// <summary>
        /// UserName of the verifier in case it is a TP User
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// UserRole in case the user is a TP User
        /// </summary>
        public string UserRole { get; set; }

        /// <summary>
        /// identifier Of Rank who did the verification
        /// </summary>
        public string RankIdVerifiedBy { get; set; }

        /// <summary>
        /// rank Description Id Of Rank who did the verification
        /// </summary>
        public string RankDescVerifiedBy { get; set; }

        /// <summary>
        /// verified On date
        /// </summary>
        public Nullable<DateTime> VerifiedOn { get; set; }

        /// <summary>
        /// verificationRemark Of the verification
        /// </summary>
        public string VerificationRemark { get; set; }

        /// <summary>
        /// User identifier Of Approved User
        /// </summary>
        public string UsrIdApprovedBy { get; set; }

        /// <summary>
        /// roleIdentifier Of Approved User
        /// </summary>
        public string RoleIdentifierApprovedBy { get; set; }

        /// <summary>
        /// Approved On date
        /// </summary>
        public Nullable<DateTime> ApprovedOn { get; set; }

        /// <summary>
        /// Approvearl Remark
        /// </summary>
        public string ApprovalRemark { get; set; }

        /// <summary>
        /// Gets or sets the plk lookup identifier representing the current status of the event
        /// </summary>
        public string PlkIdEventVerificationStatus { get; set; }

        /// <summary>
        /// Gets or sets the plk lookup description representing the current status of the event
        /// </summary>
        public string EventVerificationStatusName { get; set; }

        /// <summary>
        /// Gets or sets the plk lookup rgb color representing the current status of the event
        /// </summary>
        public string EventVerificationStatusColor { get; set; }

        /// <summary>
        /// Total records count
        /// </summary>
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Atribute details
        /// </summary>
        public List<VoyageEventAttributeDetailsResponse> AttributeDetails { get; set; }
        /// <summary>
        /// Digital verification identifier, under the same name as on
        /// VoyageDigitalVerificationResponse.
        /// </summary>
        public string DigitalVerificationId { get; set; }

        /// <summary>
        /// Is any Additional info required from the charterer
        /// </summary>
        public bool AdditionalInfoRequired { get; set; }

        /// <summary>
        /// Gets or sets the flag to determine that the additional info has already been provided
        /// </summary>
        public bool AdditionalInfoReceived { get; set; }

        /// <summary>
        /// ReopenCount of Event
        /// </summary>
        public int? ReopenCount { get; set; }

        /// <summary>
        /// Event view name
        /// </summary>
        public string EventViewName { get; set; }
    }
}
