/*
 * Plain data classes with settable properties and no logic, used as request and response shapes. A
 * response row carries vesId, dvrId, psfId and spaId. These are the same four ids that
 * NotApplicableForVerificationEventReq and each IntegrationWithClassSocietyReq take, so a row's
 * values can fill either request. The batch request wraps any number of those per-event requests
 * under one shared set of port ids and dates.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting
{
    public class DigitalVerificationPendingForSubmissionReq
    {
        public string menuType { get; set; }
        public string identifier { get; set; }
        public string vesId { get; set; }
        /// <summary>
        /// pageSize and pageNumber are plain ints, so an unset value reaches the receiver as 0
        /// rather than as absent.
        /// </summary>
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
    }
    /// <summary>
    /// Dates and decimals here are nullable, so an unknown value stays null instead of collapsing
    /// to zero. The bools and ints are not nullable and read false or 0 when unset.
    /// </summary>
    public class DigitalVerificationPendingForSubmissionRes
    {
        public string posId { get; set; }
        public string vesId { get; set; }
        public string vesselName { get; set; }
        public string technicalOffice { get; set; }
        public string spaId { get; set; }
        public string plaId { get; set; }
        public DateTime? fromDate { get; set; }
        public decimal? totalDistance { get; set; }
        public string psfId { get; set; }
        public string dvrId { get; set; }
        public string ppfId { get; set; }
        public DateTime? toDate { get; set; }
        public string eventName { get; set; }
        public bool isFuelConsumptionVerificationApplicable { get; set; }
        public bool isDigitalVerificationApplicable { get; set; }
        public bool isSeaPassage { get; set; }
        public string activityName { get; set; }
        public string fromPortId { get; set; }
        public string fromPortName { get; set; }
        public string fromPortCountryCode { get; set; }
        public bool portAlertAdded { get; set; }
        public bool portServiceMapped { get; set; }
        public bool portAgentMapped { get; set; }
        public bool companyPortMapped { get; set; }
        public string toPortId { get; set; }
        public string toPortName { get; set; }
        public string toPortCountryCode { get; set; }
        public bool toPortAlertAdded { get; set; }
        public bool toPortServiceMapped { get; set; }
        public DateTime? activityStartDate { get; set; }
        public DateTime? activityEndDate { get; set; }
        public string voyId { get; set; }
        public string voyNumber { get; set; }
        public string chtId { get; set; }
        public string viewName { get; set; }
        public string fallbackViewName { get; set; }
        public string enhancedNoonReportID { get; set; }
        public decimal? totalFuelConsumption { get; set; }
        public string eventViewName { get; set; }
        public string plkIdEventVerificationStatus { get; set; }
        public int reopenCount { get; set; }
        public bool vesselAdditionalInfoReceived { get; set; }
        public DateTime? verifiedOn { get; set; }
        public string crwForeName { get; set; }
        public string crwLastName { get; set; }
        public string rnkDescription { get; set; }
        public string rnkShortCode { get; set; }
        public DateTime? approvedOn { get; set; }
        public string usrNameApprovedBy { get; set; }
        public string roleNameApprovedBy { get; set; }
        public string charter { get; set; }
        public string chtVessel { get; set; }
        public string chtType { get; set; }
        public string chtNum { get; set; }
        public string chtVoyage { get; set; }
        public string activityFromStatus { get; set; }
        public string activityToStatus { get; set; }
        public string activityTypeId { get; set; }
        public string fromPortUNCTAD { get; set; }
        public string toPortUNCTAD { get; set; }
        /// <summary>
        /// This count is held on each row rather than on a wrapper, so an empty result list carries
        /// no count at all.
        /// </summary>
        public int totalRecordCount { get; set; }
        public bool ciiWithCorrection { get; set; }
        
        /// <summary>
        /// This member is cased differently from every other member, so any lookup by exact member
        /// name must use this casing.
        /// </summary>
        public bool IsActivity { get; set; }
    }

    /// <summary>
    /// It has the same first three members as the paging request, without pageSize and pageNumber.
    /// </summary>
    public class VerificationSubmissionFailedEventsReq
    {
        public string menuType { get; set; }
        public string identifier { get; set; }
        public string vesId { get; set; }
    }
    /// <summary>
    /// It takes the same four ids as IntegrationWithClassSocietyReq, plus a free-text reason
    /// string.
    /// </summary>
    public class NotApplicableForVerificationEventReq
    {
        public string vesId { get; set; }
        public string dvrId { get; set; }
        public string psfId { get; set; }
        public string spaId { get; set; }
        public string reason { get; set; }
    }

    /// <summary>
    /// vesId appears here and again on every element of events. Nothing in these classes makes the
    /// two values agree.
    /// </summary>
    public class IntegrationWithClassSocietyBatchReq
    {
        public string vesId { get; set; }
        public string fromPortId { get; set; }
        public string toPortId { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string dvbId { get; set; }
        /// <summary>
        /// The list is null until assigned, so a caller building a batch must create it before
        /// adding events.
        /// </summary>
        public List<IntegrationWithClassSocietyReq> events { get; set; }
    }
    public class IntegrationWithClassSocietyReq
    {
        public string vesId { get; set; }
        public string dvrId { get; set; }
        public string psfId { get; set; }
        public string spaId { get; set; }
    }
}
