using System;
using System.Linq;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Summary header for one daughter craft, covering its identity, current assignment, port
    /// movement, activity, voyage figures and dashboard counts. CraftAge and TimeSailed are
    /// strings, so they arrive already formatted, and nothing here recomputes them from
    /// CraftBuildDate or the other dates. The alert and mapping flags are bool?, so null means no
    /// value was given rather than false. EstimatedDistance and TotalDistance are float?, so they
    /// hold single precision values and are null when absent.
    /// </summary>
    public class DaughterCraftSummaryResponse
    {
        /// <summary>
        /// Get/Set the Crafit Id
        /// </summary>
        public string CraftId { get; set; }

        /// <summary>
        /// Get/Set the Craft Name
        /// </summary>
        public string CraftName { get; set; }

        /// <summary>
        /// Get/Set the Craft Number
        /// </summary>
        public string CraftImoNumber { get; set; }

        /// <summary>
        /// Get/Set the Craft type
        /// </summary>
        public string CraftType { get; set; }

        /// <summary>
        /// Get/Set the Craft Build  Age
        /// </summary>
        public DateTime? CraftBuildDate { get; set; }

        /// <summary>
        /// Get/Set the craft Age
        /// </summary>
        public string CraftAge { get; set; }

        /// <summary>
        /// Get/Set the Vessel Id
        /// </summary>
        public string AssignedToId { get; set; }

        /// <summary>
        /// Get/Set the AssignedTo Vessel Name
        /// </summary>
        public string AssignedToName { get; set; }

        /// <summary>
        /// Get/Set the Current Port Id
        /// </summary>
        public string FromPortId { get; set; }

        /// <summary>
        /// Get/Set Current Port Name
        /// </summary>
        public string FromPortName { get; set; }

        /// <summary>
        /// Get/Set the Departed Port Id
        /// </summary>
        public string ToPortId { get; set; }

        /// <summary>
        /// Get/Set the Departed Port Name
        /// </summary>
        public string ToPortName { get; set; }

        /// <summary>
        /// Get/Set the start date of the craft assignment
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Get/Set the end date of the craft assignment
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Get/Set The Active-In/Active-Out/Passage Status
        /// </summary>
        public string FromStatus { get; set; }

        /// <summary>
        /// Get/Set the ActivityStatus value.
        /// </summary>
        public string ToStatus { get; set; }

        /// <summary>
        /// Get/Set the country code for from port
        /// </summary>
        public string FromCntCode { get; set; }

        /// <summary>
        /// Get/Set the country code for to port
        /// </summary>
        public string ToCntCode { get; set; }

        /// <summary>
        /// Get/Set the Activity Id
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// Get/Set the Activity Name
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Get/Set the Activity Type
        /// </summary>
        public string ActivityType { get; set; }

        /// <summary>
        /// Get/Set the Place Id
        /// </summary>
        public string PlaId { get; set; }

        /// <summary>
        /// Get/Set the IsSeaPassageEvent 
        /// </summary>
        public bool? IsSeaPassageEvent { get; set; }

        /// <summary>
        /// Get/Set FromPortAlertAdded status
        /// </summary>
        public bool? FromPortAlertAdded { get; set; }

        /// <summary>
        /// Get/Set ToPortAlertAdded status
        /// </summary>
        public bool? ToPortAlertAdded { get; set; }

        /// <summary>
        /// Get/Set CompanyPortMapped Status
        /// </summary>
        public bool? CompanyPortMapped { get; set; }

        /// <summary>
        /// Get/Set PortAgentMapped Status
        /// </summary>
        public bool? PortAgentMapped { get; set; }

        /// <summary>
        /// Get/Set PortServiceMapped status
        /// </summary>
        public bool? PortServiceMapped { get; set; }

        /// <summary>
        /// Get/Set the External Source Name
        /// </summary>
        public string ExternalSourceName { get; set; }

        /// <summary>
        /// Get/Set the Activity Status Name
        /// </summary>
        public string ActivityStatusName { get; set; }

        /// <summary>
        /// Get/Set the types status
        /// </summary>
        public string PlkIdActivityStatus { get; set; }

        /// <summary>
        /// Get/Set the EstimatedDistance
        /// </summary>
        public float? EstimatedDistance { get; set; }

        /// <summary>
        /// Get/Set the totalSailedDistance
        /// </summary>
        public float? TotalDistance { get; set; }

        /// <summary>
        /// Get/Set the time sailed
        /// </summary>
        public string TimeSailed { get; set; }

        /// <summary>
        /// Get/Set the last reported event date
        /// </summary>
        public DateTime? LastReportedEvent { get; set; }

        /// <summary>
        /// Get/Set the date of arrival
        /// </summary>
        public DateTime? DateOfArrival { get; set; }

      
        /// <summary>
        /// The eight counts below are plain ints, so a count the source does not fill reads 0, the
        /// same as a real zero. They are held side by side, and nothing here adds them into a
        /// total.
        /// </summary>
        public int WorkOrderOverdueCount { get; set; }

        public int WorkOrderDueCount { get; set; }

        public int DefectOverdueCount { get; set; }

        public int DefectOpenCount { get; set; }

        /// <summary>
        /// Certificates are counted here as overdue and in range, whereas the vessel dashboard
        /// splits overdue certificates by kind.
        /// </summary>
        public int CertificateOverdueCount { get; set; }

        public int CertificateInRangeCount { get; set; }

        /// <summary>
        /// Outstanding and overdue findings are separate counts, and nothing here requires the
        /// overdue count to fall within the outstanding one.
        /// </summary>
        public int InspectionFindingOutstandingCount { get; set; }

        public int InspectionFindingOverdueCount { get; set; }
    }
}
