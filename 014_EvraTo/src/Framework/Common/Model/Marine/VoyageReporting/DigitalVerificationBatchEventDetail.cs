using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// DigitalVerificationBatchEventDetail
    /// </summary>
    public class DigitalVerificationBatchEventDetail
    {
        /// <summary>
        /// Gets or sets VES_ID.
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Gets or sets POS_ID.
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_NAME.
        /// </summary>
        public string activityName { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_START_DATE.
        /// </summary>
        public DateTime? activityStartDate { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_END_DATE.
        /// </summary>
        public DateTime? activityEndDate { get; set; }

        /// <summary>
        /// Gets or sets VOY_ID.
        /// </summary>
        public string voyId { get; set; }

        /// <summary>
        /// Gets or sets VOY_NUMBER.
        /// </summary>
        public string voyNumber { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_FROM_PORT_ID.
        /// </summary>
        public string activityFromPortId { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_FROM_PORT_NAME.
        /// </summary>
        public string activityFromPortName { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_FROM_PORT_COUNTRY_CODE.
        /// </summary>
        public string activityFromPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_FROM_PORT_ALERT_ADDED.
        /// </summary>
        public bool? activityFromPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_TO_PORT_ID.
        /// </summary>
        public string activityToPortId { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_TO_PORT_NAME.
        /// </summary>
        public string activityToPortName { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_TO_PORT_COUNTRY_CODE.
        /// </summary>
        public string activityToPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets ACTIVITY_TO_PORT_ALERT_ADDED.
        /// </summary>
        public bool? activityToPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets EVENT_START_DATE.
        /// </summary>
        public DateTime? eventStartDate { get; set; }

        /// <summary>
        /// Gets or sets EVENT_END_DATE.
        /// </summary>
        public DateTime? eventEndDate { get; set; }

        /// <summary>
        /// Gets or sets EVENT_NAME.
        /// </summary>
        public string eventName { get; set; }

        /// <summary>
        /// Gets or sets TOTAL_CONSUMPTION.
        /// </summary>
        public decimal? totalConsumption { get; set; }

        /// <summary>
        /// Gets or sets TOTAL_DISTANCE.
        /// </summary>
        public decimal? totalDistance { get; set; }

        /// <summary>
        /// Gets or sets VERIFIED_ON.
        /// </summary>
        public DateTime? verifiedOn { get; set; }

        /// <summary>
        /// Gets or sets CRW_ID_VERIFIED_BY.
        /// </summary>
        public string crwIdVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets CRW_ID_TP_VERIFIED_BY.
        /// </summary>
        public string crwIdTpVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets RNK_ID_VERIFIED_BY.
        /// </summary>
        public string rnkIdVerifiedBy { get; set; }

        /// <summary>
        /// Gets or sets APPROVED_ON.
        /// </summary>
        public DateTime? approvedOn { get; set; }

        /// <summary>
        /// Gets or sets USR_ID_APPROVED_BY.
        /// </summary>
        public string usrIdApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets ROLE_ID_APPROVED_BY.
        /// </summary>
        public string roleIdApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets SPA_ID.
        /// </summary>
        public string spaId { get; set; }

        /// <summary>
        /// Gets or sets PSF_ID.
        /// </summary>
        public string psfId { get; set; }
        /// <summary>
        /// Gets or sets PLA_ID_ACTIVITY_TYPE.
        /// </summary>
        public string plaIdActivityType { get; set; }
    }
}
