using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Sign-off row for a voyage event. Its property names are lower camel case, and binding by
    /// name must use that casing. fromPortAlert, toPortAlert and isVesselLoadedFlag are plain
    /// bools, so unlike the nullable alert flags on VoyageDigitalVerificationResponse they cannot
    /// hold an unknown state. totalDistance, totalTimeSailed and totalBreakHours are float. The
    /// history response keeps distance as decimal and time sailed as a string, so moving values
    /// between the two types needs conversion or parsing. The clarification request and the
    /// clarification receipt each carry a user, a role, a nullable date and remarks.
    /// </summary>
    public class VerificationAwtSignOffResponse
    {
        /// <summary>  
        /// VES Id  
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string vesselName { get; set; }

        /// <summary>  
        /// POS Id  
        /// </summary>
        public string posId { get; set; }

        /// <summary>  
        /// Activity Name  
        /// </summary>
        public string activityName { get; set; }

        /// <summary>  
        /// From Status  
        /// </summary>
        public string fromStatus { get; set; }
        /// <summary>  
        /// To Status  
        /// </summary>
        public string toStatus { get; set; }


        /// <summary>  
        /// From Date  
        /// </summary>
        public Nullable<DateTime> fromDate { get; set; }
        /// <summary>  
        /// To Date  
        /// </summary>
        public Nullable<DateTime> toDate { get; set; }
        /// <summary>  
        /// From Port  
        /// </summary>
        public string fromPort { get; set; }
        /// <summary>
        /// From Port Id
        /// </summary>
        public string fromPortId { get; set; }
        /// <summary>  
        /// To Port  
        /// </summary>
        public string toPort { get; set; }
        /// <summary>
        /// To Port Id
        /// </summary>
        public string toPortId { get; set; }
        /// <summary>  
        /// From Port Alert  
        /// </summary>
        public bool fromPortAlert { get; set; }
        /// <summary>  
        /// To Port Alert  
        /// </summary>
        public bool toPortAlert { get; set; }

        /// <summary>  
        /// Charter Id  
        /// </summary>
        public string chtId { get; set; }
        /// <summary>  
        /// Charter Number  
        /// </summary>
        public string charterNo { get; set; }

        /// <summary>  
        /// Voyage Id  
        /// </summary>
        public string voyId { get; set; }
        /// <summary>  
        /// Voyage Number  
        /// </summary>
        public string voyNo { get; set; }
        /// <summary>  
        /// Verification Status  
        /// </summary>
        public string verificationStatus { get; set; }
        /// <summary>
        /// Verification Status Identifier
        /// </summary>
        public string verificationStatusId { get; set; }

        /// <summary>
        /// Clarification Received Date from meritime 
        /// </summary>
        public Nullable<DateTime> clarificationReceivedDate { get; set; }

        /// <summary>
        /// This count is carried on every row. It is a plain int, so it reads 0 when unset.
        /// </summary>
        public int totalRecordCount { get; set; }

        /// <summary>
        /// is Vessel Loaded Flag
        /// </summary>
        public bool isVesselLoadedFlag { get; set; }

        /// <summary>
        /// Getters and Setters for the planned activity identifier
        /// </summary>
        public string plaId { get; set; }

        #region Clarification Request

        /// <summary>
        /// Cleranur Requested By User
        /// </summary>
        public string clarificationRequestedBy { get; set; }

        /// <summary>
        /// Cleranur Requested By User Role
        /// </summary>
        public string clarificationRequestedRole { get; set; }


        /// <summary>
        /// Clearance requested date
        /// </summary>
        public Nullable<DateTime> clarificationRequestedDate { get; set; }


        /// <summary>  
        /// Clarify Remark  
        /// </summary>
        public string clarificationRequestedRemarks { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the name of the charterer associated with the voyage
        /// </summary>
        public string chartererName { get; set; }

        /// <summary>
        /// Total voyage distance
        /// </summary>
        public float totalDistance { get; set; }

        /// <summary>
        /// Total time sailed
        /// </summary>
        public float totalTimeSailed { get; set; }

        /// <summary>
        /// Total Voyage break hours
        /// </summary>
        public float totalBreakHours { get; set; }

        /// <summary>
        /// Clearance received By User
        /// </summary>
        public string clarificationReceivedBy { get; set; }

        /// <summary>
        /// Clearance received By User Role
        /// </summary>
        public string clarificationReceivedRole { get; set; }

        /// <summary>
        /// Clarification Received Remarks 
        /// </summary>
        public string clarificationReceivedRemarks { get; set; }
        public string PlaId { get; set; }
        public string VesId { get; set; }
        public string ClarificationRequestedRemarks { get; set; }
    }
}
