using System;

namespace EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting
{
    /// <summary>
    /// Class VerificationSubmissionFailedEventsRes.
    /// </summary>
    public class VerificationSubmissionFailedEventsRes
    {
        /// <summary>
        /// Gets or sets the pos identifier.
        /// </summary>
        /// <value>The pos identifier.</value>
        public string posId { get; set; }

        /// <summary>
        /// Gets or sets the vesid.
        /// </summary>
        /// <value>The vesid.</value>
        public string vesId { get; set; }
        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>The name of the vessel.</value>
        public string vesselName { get; set; }

        /// <summary>
        /// Gets or sets the technical office.
        /// </summary>
        /// <value>The technical office.</value>
        public string technicalOffice { get; set; }
        /// <summary>
        /// Gets or sets the spa identifier.
        /// </summary>
        /// <value>The spa identifier.</value>
        public string spaId { get; set; }

        /// <summary>
        /// Gets or sets the pla identifier.
        /// </summary>
        /// <value>The pla identifier.</value>
        public string plaId { get; set; }
        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>From date.</value>
        public DateTime? fromDate { get; set; }

        /// <summary>
        /// Gets or sets the total distance.
        /// </summary>
        /// <value>The total distance.</value>
        public decimal? totalDistance { get; set; }

        /// <summary>
        /// Gets or sets the psf identifier.
        /// </summary>
        /// <value>The psf identifier.</value>
        public string psfId { get; set; }
        /// <summary>
        /// Gets or sets the DVR identifier.
        /// </summary>
        /// <value>The DVR identifier.</value>
        public string dvrId { get; set; }
        /// <summary>
        /// Gets or sets the ppf identifier.
        /// </summary>
        /// <value>The ppf identifier.</value>
        public string ppfId { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        public DateTime? toDate { get; set; }
        /// <summary>
        /// Gets or sets the name of the event.
        /// </summary>
        /// <value>The name of the event.</value>
        public string eventName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is fuel consumption verification applicable.
        /// </summary>
        /// <value><c>true</c> if this instance is fuel consumption verification applicable; otherwise, <c>false</c>.</value>
        public bool isFuelConsumptionVerificationApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is digital verification applicable.
        /// </summary>
        /// <value><c>true</c> if this instance is digital verification applicable; otherwise, <c>false</c>.</value>
        public bool isDigitalVerificationApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sea passage.
        /// </summary>
        /// <value><c>true</c> if this instance is sea passage; otherwise, <c>false</c>.</value>
        public bool isSeaPassage { get; set; }

        /// <summary>
        /// Gets or sets the name of the activity.
        /// </summary>
        /// <value>The name of the activity.</value>
        public string activityName { get; set; }

        /// <summary>
        /// Gets or sets from port.
        /// </summary>
        /// <value>From port.</value>
        public string fromPortId { get; set; }
        /// <summary>
        /// The port name and country code travel with fromPortId. These properties have no
        /// JsonProperty attributes, so Newtonsoft.Json uses the property names as the JSON keys.
        /// Renaming any of them changes the wire format the service reads and writes.
        /// </summary>
        public string fromPortName { get; set; }
        /// <summary>
        /// Kept as a separate string next to the name, so a caller can show or filter by country
        /// without looking up the port by identifier.
        /// </summary>
        public string fromPortCountryCode { get; set; }
        /// <summary>
        /// The departure-side flags carry no "from" prefix, while the arrival-side flags start with
        /// "toPort". Match each flag by its full name, not by position, when pairing departure and
        /// arrival values.
        /// </summary>
        public bool portAlertAdded { get; set; }
        /// <summary>
        /// A plain bool, so a payload that leaves this key out reads as false, the same as an
        /// explicit false.
        /// </summary>
        public bool portServiceMapped { get; set; }
        /// <summary>
        /// Only the departure side has agent and company mapping flags. The arrival side has no
        /// matching pair, so code that mirrors one side onto the other must not expect them.
        /// </summary>
        public bool portAgentMapped { get; set; }
        /// <summary>
        /// Like the other flags here, this is not nullable; "not sent" cannot be told apart from
        /// false.
        /// </summary>
        public bool companyPortMapped { get; set; }

        /// <summary>
        /// Gets or sets to port.
        /// </summary>
        /// <value>To port.</value>
        public string toPortId { get; set; }
        /// <summary>
        /// Arrival-side name and country code, paired with toPortId in the same way the departure
        /// fields pair with fromPortId.
        /// </summary>
        public string toPortName { get; set; }
        /// <summary>
        /// Keep this beside toPortName so both sides expose the same port description fields.
        /// </summary>
        public string toPortCountryCode { get; set; }

        /// <summary>
        /// The arrival side has only the alert and service flags. A missing key deserializes to
        /// false.
        /// </summary>
        public bool toPortAlertAdded { get; set; }
        /// <summary>
        /// Same meaning as portServiceMapped, but for the arrival port.
        /// </summary>
        public bool toPortServiceMapped { get; set; }


        /// <summary>
        /// Gets or sets the activity start date.
        /// </summary>
        /// <value>The activity start date.</value>
        public DateTime? activityStartDate { get; set; }

        /// <summary>
        /// Gets or sets the activity end date.
        /// </summary>
        /// <value>The activity end date.</value>
        public DateTime? activityEndDate { get; set; }

        /// <summary>
        /// Gets or sets the voy identifier.
        /// </summary>
        /// <value>The voy identifier.</value>
        public string voyId { get; set; }
        /// <summary>
        /// Gets or sets the voy number.
        /// </summary>
        /// <value>The voy number.</value>
        public string voyNumber { get; set; }

        /// <summary>
        /// Gets or sets the CHT identifier.
        /// </summary>
        /// <value>The CHT identifier.</value>
        public string chtId { get; set; }

        /// <summary>
        /// Gets or sets the view name.
        /// </summary>
        /// <value>The name of the view.</value>
        public string viewName { get; set; }

        /// <summary>
        /// Gets or sets the name of the fallback view.
        /// </summary>
        /// <value>The name of the fallback view.</value>
        public string fallbackViewName { get; set; }

        /// <summary>
        /// Gets or sets the enhanced noon report identifier.
        /// </summary>
        /// <value>The enhanced noon report identifier.</value>
        public string enhancedNoonReportID { get; set; }

        /// <summary>
        /// Gets or sets the total fuel consumption.
        /// </summary>
        /// <value>The total fuel consumption.</value>
        public decimal? totalFuelConsumption { get; set; }
        /// <summary>
        /// Gets or sets the event view.
        /// </summary>
        /// <value>The name of the event view.</value>
        public string eventViewName { get; set; }
        /// <summary>
        /// Gets or sets the event verification status identifier.
        /// </summary>
        /// <value>The event verification status identifier.</value>
        public string plkIdEventVerificationStatus { get; set; }

        /// <summary>
        /// Gets or sets the reopen count.
        /// </summary>
        /// <value>The reopen count.</value>
        public int reopenCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether vessel additional info was received.
        /// </summary>
        /// <value><c>true</c> if vessel additional info was received; otherwise, <c>false</c>.</value>
        public bool vesselAdditionalInfoReceived { get; set; }

        /// <summary>
        /// Gets or sets the verified on.
        /// </summary>
        /// <value>The verified on.</value>
        public DateTime? verifiedOn { get; set; }

        /// <summary>
        /// Gets or sets the name of the CRW forename.
        /// </summary>
        /// <value>The name of the CRW forename.</value>
        public string crwForeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the CRW last.
        /// </summary>
        /// <value>The name of the CRW last.</value>
        public string crwLastName { get; set; }

        /// <summary>
        /// Gets or sets the RNK description.
        /// </summary>
        /// <value>The RNK description.</value>
        public string rnkDescription { get; set; }

        /// <summary>
        /// Gets or sets the RNK short code.
        /// </summary>
        /// <value>The RNK short code.</value>
        public string rnkShortCode { get; set; }

        /// <summary>
        /// Gets or sets the approved on.
        /// </summary>
        /// <value>The approved on.</value>
        public DateTime? approvedOn { get; set; }

        /// <summary>
        /// Gets or sets the name of the us name approved by.
        /// </summary>
        /// <value>The name of the us name approved by.</value>
        public string usrNameApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets the name of the role approved by.
        /// </summary>
        /// <value>The name of the role approved by.</value>
        public string roleNameApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets the charter.
        /// </summary>
        /// <value>The charter.</value>
        public string charter { get; set; }
        /// <summary>
        /// Gets or sets the CHT vessel.
        /// </summary>
        /// <value>The CHT vessel.</value>
        public string chtVessel { get; set; }
        /// <summary>
        /// Gets or sets the type of the CHT.
        /// </summary>
        public string chtType { get; set; }
        /// <summary>
        /// Gets or sets the CHT number.
        /// </summary>
        public string chtNum { get; set; }
        /// <summary>
        /// Gets or sets the CHT voyage.
        /// </summary>
        public string chtVoyage { get; set; }
        /// <summary>
        /// Gets or sets the name of the activity from status.
        /// </summary>
        public string activityFromStatus { get; set; }

        /// <summary>
        /// Gets or sets the name of the activity to status.
        /// </summary>
        public string activityToStatus { get; set; }

        /// <summary>
        /// Gets or sets the activity type identifier.
        /// </summary>
        public string activityTypeId { get; set; }

        /// <summary>
        /// Gets or sets the submitted on.
        /// </summary>
        /// <value>The submitted on.</value>
        public DateTime? submittedOn { get; set; }

        /// <summary>
        /// Gets or sets the name of the us name submitted by.
        /// </summary>
        /// <value>The name of the us name submitted by.</value>
        public string usrNameSubmittedBy { get; set; }

        /// <summary>
        /// Gets or sets the name of the role submitted by.
        /// </summary>
        /// <value>The name of the role submitted by.</value>
        public string roleNameSubmittedBy { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        public string reason { get; set; }
        /// <summary>
        /// Gets or sets from port UNCTAD.
        /// </summary>
        /// <value>From port UNCTAD.</value>
        public string fromPortUNCTAD { get; set; }
        /// <summary>
        /// Gets or sets to port UNCTAD.
        /// </summary>
        /// <value>To port UNCTAD.</value>
        public string toPortUNCTAD { get; set; }
        /// <summary>
        /// Gets or sets the DVB identifier.
        /// </summary>
        /// <value>The DVB identifier.</value>
        public string dvbId { get; set; }
        #region batch fields

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>From date.</value>
        public DateTime? batchFromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        public DateTime? batchToDate { get; set; }

        /// <summary>
        /// Gets or sets from port.
        /// </summary>
        /// <value>From port.</value>
        public string batchFromPortId { get; set; }
        /// <summary>
        /// The batch port fields repeat the per-event port fields for the batch range, alongside
        /// batchFromDate and batchToDate. They stay empty (null) when the payload leaves them out,
        /// with no fallback to the per-event values.
        /// </summary>
        public string batchFromPortName { get; set; }
        /// <summary>
        /// Keep the batch fields named in parallel with the event fields; the names are the JSON
        /// keys.
        /// </summary>
        public string batchFromPortCountryCode { get; set; }
        /// <summary>
        /// The batch side carries its own UNCTAD value. It is not derived from fromPortUNCTAD.
        /// </summary>
        public string batchFromPortUNCTAD { get; set; }
        /// <summary>
        /// Of the departure flags, only the alert flag has a batch counterpart. A missing key reads
        /// as false.
        /// </summary>
        public bool batchFromPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets to port.
        /// </summary>
        /// <value>To port.</value>
        public string batchToPortId { get; set; }
        /// <summary>
        /// Batch arrival port, mirroring the batch departure group field for field.
        /// </summary>
        public string batchToPortName { get; set; }
        /// <summary>
        /// The country code is a plain string passed through as received.
        /// </summary>
        public string batchToPortCountryCode { get; set; }
        /// <summary>
        /// This is separate from toPortUNCTAD and may differ from it when the batch and the event
        /// ports differ.
        /// </summary>
        public string batchToPortUNCTAD { get; set; }
        /// <summary>
        /// Not nullable, so an absent value and false look the same.
        /// </summary>
        public bool batchToPortAlertAdded { get; set; }
        #endregion
    }
}
