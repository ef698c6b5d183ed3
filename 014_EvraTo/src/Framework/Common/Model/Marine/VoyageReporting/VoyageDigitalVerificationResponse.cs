using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Voyage Verification response
    /// </summary>
    public class VoyageDigitalVerificationResponse 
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
        public string FromPortCountryCode { get; set; }

        /// <summary>  
        /// To Port Name  
        /// </summary>
        public string ToPortName { get; set; }
        /// <summary>  
        /// To Port Country Code  
        /// </summary>
        public string ToPortCountryCode { get; set; }

        /// <summary>  
        /// Activity Start Date  
        /// </summary>
        public Nullable<DateTime> ActivityStartDate { get; set; }
        /// <summary>  
        /// Activity End Date  
        /// </summary>
        public Nullable<DateTime> ActivityEndDate { get; set; }
        /// <summary>  
        /// Indicate whether port alert added or not  
        /// </summary>
        public Nullable<bool> PortAlertAdded { get; set; }
        /// <summary>  
        /// Indicate whether any alert added or not  
        /// </summary>
        public Nullable<bool> ToPortAlertAdded { get; set; }
        /// <summary>  
        /// Voyage number  
        /// </summary>
        public string VoyNumber { get; set; }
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
        /// From Status  
        /// </summary>
        public string FromStatus { get; set; }
        /// <summary>  
        /// To Status  
        /// </summary>
        public string ToStatus { get; set; }
        /// <summary>  
        /// Voyage  
        /// </summary>
        public string VoyId { get; set; }
        /// <summary>  
        /// Charterer  
        /// </summary>
        public string Charter { get; set; }
        /// <summary>  
        /// Charter Id  
        /// </summary>
        public string ChtId { get; set; }
        /// <summary>  
        /// Trade Type  
        /// </summary>
        public string TradeType { get; set; }
        /// <summary>  
        /// Description  
        /// </summary>
        public string ActivityDescription { get; set; }
        /// <summary>  
        /// Pla_Id  
        /// </summary>
        public string PlaId { get; set; }
        /// <summary>  
        /// Indicates whether vessel is loaded flag  
        /// </summary>
        public bool IsVesselLoadedFlag { get; set; }
        /// <summary>  
        /// Indicates whether sea passage  
        /// </summary>
        public bool IsSeaPassage { get; set; }
        /// <summary>  
        /// SPA identifier  
        /// </summary>
        public string SpaId { get; set; }
        /// <summary>  
        /// Position  
        /// </summary>
        public string Position { get; set; }
        /// <summary>  
        /// Cross Idl  
        /// </summary>
        public Nullable<bool> CrossIdl { get; set; }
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
        /// Distance  
        /// </summary>
        public Nullable<decimal> Distance { get; set; }
        /// <summary>  
        /// Vessel Position Identifier  
        /// </summary>
        public string PsfId { get; set; }
        /// <summary>  
        /// PosFuelCalculation identifier  
        /// </summary>
        public string PpfId { get; set; }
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
        /// View Name  
        /// </summary>
        public string ViewName { get; set; }
        /// <summary>
        /// FallbackViewName
        /// </summary>
        public string FallbackViewName { get; set; }
        /// <summary>
        /// AttributeDetails
        /// </summary>
        public List<VoyageEventAttributeDetailsResponse> AttributeDetails { get; set; }
        /// <summary>
        /// EventDetails
        /// </summary>
        public List<VoyageDigitalVerificationResponse> EventDetails { get; set; }
        /// <summary>
        /// IsVerificationOutsideRange
        /// </summary>
        public bool IsVerificationOutsideRange { get; set; }
        /// <summary>
        /// VerificationResponseId
        /// </summary>
        public string VerificationResponseId { get; set; }
        /// <summary>
        /// Gets or sets the digital verification identifier
        /// </summary>
        public string DigitalVerificationId { get; set; }
        /// <summary>
        /// Gets or sets the crew Name who verified this event
        /// </summary>
        public string CrwNameVerifiedBy { get; set; }
        /// <summary>
        /// Gets Or Sets the rank who verified this event
        /// </summary>
        public string RankDescVerifiedBy { get; set; }
        /// <summary>
        /// Gets or sets the date on which this verification is created/ updated
        /// </summary>
        public Nullable<System.DateTime> VerifiedOn { get; set; }
        /// <summary>
        /// Gets or sets the plk lookup identifier representing the current status of the event
        /// </summary>
        public string PlkIdEventVerificationStatus { get; set; }
        /// <summary>
        /// Gets or sets the plk lookup description representing the current status of the event
        /// </summary>
        public string EventVerificationStatus { get; set; }
        /// <summary>
        /// total fuel consumption
        /// </summary>
        public decimal? TotalFuelConsumption { get; set; }
        /// <summary>
        /// digital verification view name
        /// </summary>
        public string EventViewName { get; set; }
        /// <summary>
        /// vessel additional info received flag
        /// </summary>
        public bool VesselAdditionalInfoReceived { get; set; }
        /// <summary>
        /// psf is delete event or not.
        /// </summary>
        public bool PsfIsIncompleteEvent { get; set; }
    }
}
