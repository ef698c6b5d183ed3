using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// AwaitingEventVerificationOfficeApprovalResponse
    /// </summary>
    public class AwaitingEventVerificationOfficeApprovalResponse
    {
        /// <summary>
        /// Gets or sets PosId.
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets VesselName.
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets TechnicalOffice.
        /// </summary>
        public string TechnicalOffice { get; set; }

        /// <summary>
        /// Gets or sets SpaId.
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Gets or sets PlaId.
        /// </summary>
        public string PlaId { get; set; }

        /// <summary>
        /// Gets or sets Position.
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether CrossIdl.
        /// </summary>
        public bool CrossIdl { get; set; }

        /// <summary>
        /// Gets or sets FromDate.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets Course.
        /// </summary>
        public decimal? Course { get; set; }

        /// <summary>
        /// Gets or sets TimeSailed.
        /// </summary>
        public string TimeSailed { get; set; }

        /// <summary>
        /// Gets or sets BreakTime.
        /// </summary>
        public string BreakTime { get; set; }

        /// <summary>
        /// Gets or sets TotalDistance.
        /// </summary>
        public decimal? TotalDistance { get; set; }

        /// <summary>
        /// Gets or sets Speed.
        /// </summary>
        public decimal? Speed { get; set; }

        /// <summary>
        /// Gets or sets PsfId.
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// Gets or sets DvrId.
        /// </summary>
        public string DvrId { get; set; }

        /// <summary>
        /// Gets or sets PpfId.
        /// </summary>
        public string PpfId { get; set; }

        /// <summary>
        /// Gets or sets ToDate.
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets EventName.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// Gets or sets IsFuelConsumptionVerificationApplicable.
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable { get; set; }

        /// <summary>
        /// Gets or sets IsDigitalVerificationApplicable.
        /// </summary>
        public bool IsDigitalVerificationApplicable { get; set; }

        /// <summary>
        /// Gets or sets IsSeaPassage.
        /// </summary>
        public bool IsSeaPassage { get; set; }

        /// <summary>
        /// Gets or sets ActivityName.
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Gets or sets FromPortName.
        /// </summary>
        public string FromPortName { get; set; }

        /// <summary>
        /// Gets or sets FromPortCountryCode.
        /// </summary>
        public string FromPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets ToPortName.
        /// </summary>
        public string ToPortName { get; set; }

        /// <summary>
        /// Gets or sets ToPortCountryCode.
        /// </summary>
        public string ToPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets ActivityStartDate.
        /// </summary>
        public DateTime? ActivityStartDate { get; set; }

        /// <summary>
        /// Gets or sets ActivityEndDate.
        /// </summary>
        public DateTime? ActivityEndDate { get; set; }

        /// <summary>
        /// Gets or sets VoyId.
        /// </summary>
        public string VoyId { get; set; }

        /// <summary>
        /// Gets or sets VoyNumber.
        /// </summary>
        public string VoyNumber { get; set; }

        /// <summary>
        /// Gets or sets ViewName.
        /// </summary>
        public string ViewName { get; set; }

        /// <summary>
        /// Gets or sets FallbackViewName.
        /// </summary>
        public string FallbackViewName { get; set; }

        /// <summary>
        /// Gets or sets EnhancedNoonReportID.
        /// </summary>
        public string EnhancedNoonReportID { get; set; }

        /// <summary>
        /// Gets or sets TotalFuelConsumption.
        /// </summary>
        public decimal? TotalFuelConsumption { get; set; }

        /// <summary>
        /// Gets or sets NavigationSynopsisCount.
        /// </summary>
        public int NavigationSynopsisCount { get; set; }

        /// <summary>
        /// Gets or sets EngineSynopsisCount.
        /// </summary>
        public int EngineSynopsisCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSpeedOutsideRange.
        /// </summary>
        public bool IsSpeedOutsideRange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsDistanceOutsideRange.
        /// </summary>
        public bool IsDistanceOutsideRange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsConsumptionOutsideRange.
        /// </summary>
        public bool IsConsumptionOutsideRange { get; set; }

        /// <summary>
        /// Gets or sets OutsideRangeAttributes.
        /// </summary>
        public string OutsideRangeAttributes { get; set; }

        /// <summary>
        /// Gets or sets TotalRecords.
        /// </summary>
        public int TotalRecords { get; set; }

        /// <summary>
        /// Gets or sets EventViewName.
        /// </summary>
        public string EventViewName { get; set; }

        /// <summary>
        /// Gets or sets PlkIdEventVerificationStatus.
        /// </summary>
        public string PlkIdEventVerificationStatus { get; set; }

        /// <summary>
        /// Gets or sets EventVerificationStatus.
        /// </summary>
        public string EventVerificationStatus { get; set; }

        /// <summary>
        /// Gets or sets ReopenCount.
        /// </summary>
        public int ReopenCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether VesselAdditionalInfoReceived.
        /// </summary>
        public bool VesselAdditionalInfoReceived { get; set; }

        /// <summary>
        /// Gets or sets FromPortId.
        /// </summary>
        public string FromPortId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PortAlertAdded.
        /// </summary>
        public bool PortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether CompanyPortMapped.
        /// </summary>
        public bool CompanyPortMapped { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PortAgentMapped.
        /// </summary>
        public bool PortAgentMapped { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PortServiceMapped.
        /// </summary>
        public bool PortServiceMapped { get; set; }

        /// <summary>
        /// Gets or sets ToPortId.
        /// </summary>
        public string ToPortId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ToPortAlertAdded.
        /// </summary>
        public bool ToPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ToPortServiceMapped.
        /// </summary>
        public bool ToPortServiceMapped { get; set; }

        /// <summary>
        /// Gets or sets ChtId.
        /// </summary>
        public string ChtId { get; set; }

        /// <summary>
        /// Gets or sets ActivityTypeId.
        /// </summary>
        public string ActivityTypeId { get; set; }

        /// <summary>
        /// Gets or sets AdditionalInfoReceivedDate.
        /// </summary>
        public DateTime? AdditionalInfoReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets ClarificationRequestedDate.
        /// </summary>
        public DateTime? ClarificationRequestedDate { get; set; }
    }
}
