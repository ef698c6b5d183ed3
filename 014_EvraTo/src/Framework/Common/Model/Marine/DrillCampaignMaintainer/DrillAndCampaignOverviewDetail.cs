using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;

namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    /// <summary>
    /// Overview of one vessel for drills and campaigns, holding its details, its ratings and three
    /// lists of statistics. Every rating value is nullable or a string, so a vessel without a given
    /// rating keeps null rather than zero. The not planned, due and overdue lists are not
    /// initialised and stay null until assigned, so code that enumerates them must allow for null.
    /// </summary>
    public class DrillAndCampaignOverviewDetail
    {
        #region Vessel Details
        /// <summary>
        /// Get/Set the VesselId
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Get/Set the vesselName
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Get/Set the vessel description
        /// </summary>
        public string VesselDescription { get; set; }
        /// <summary>
        /// Get/Set the Vessel Built Date
        /// </summary>
        public DateTime? VesselBuiltDate { get; set; }
        #endregion  Vessel Details

        /// <summary>
        /// This is a plain bool, so an unset value reads false and cannot be told apart from an
        /// explicit false.
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }

        #region VOIRating
        /// <summary>
        /// Get/Set the vessel VOI rating value
        /// </summary>
        public int? VoiRatingValue { get; set; }
        /// <summary>
        /// Get/Set the vessel VOI rating Color
        /// </summary>
        public string VoiRatingColor { get; set; }
        /// <summary>
        /// Get/Set the vessel VOI rating Id
        /// </summary>
        public string VoiRatingId { get; set; }
        /// <summary>
        /// Get/Set the vessel VOI rating Impact
        /// </summary>
        public string VoiRatingImpact { get; set; }
        #endregion VOIRating

        #region GHG Rating
        /// <summary>
        /// Get/Set the vessel Right Ship rating value
        /// </summary>
        public decimal? RightShipValue { get; set; }
        /// <summary>
        /// Get/Set the vessel Right Ship GHG Rating
        /// </summary>
        public string GHGRating { get; set; }
        /// <summary>
        /// Get/Set GHG Rating Background Color
        /// </summary>
        public string GHGRatingBackgroundColor { get; set; }
        /// <summary>
        /// Get/Set GHG Rating Font Color
        /// </summary>
        public string GHGRatingFontColor { get; set; }
        #endregion GHG Rating

        #region CII Rating
        /// <summary>		
        /// Get/Set the vessel CII rating value		
        /// </summary>		
        public decimal? CIIRatingValue { get; set; }

        /// <summary>		
        /// Get/Set the vessel CII rating Grade		
        /// </summary>		
        public string CIIRatingGrade { get; set; }

        /// <summary>		
        /// Get/Set the vessel CII rating Color		
        /// </summary>		
        public string CIIRatingColor { get; set; }


        /// <summary>		
        /// Get/Set the Vessel CII Attained		
        /// </summary>		
        public decimal? CIIAttainedValue { get; set; }
        #endregion CII Rating

        /// <summary>		
        /// Get/Set the PLK ID Record Type	
        /// </summary>		
        public string PLK_ID_RecordType { get; set; }

        /// <summary>		
        /// Get/Set the Drill Campaign Not Planned Detail	
        /// </summary>		
        public List<DrillCampaignStatisticsResponse> NotPlannedDetail { get; set; }

        /// <summary>		
        /// Get/Set the Drill Campaign Due Detail
        /// </summary>		
        public List<DrillCampaignStatisticsResponse> DueDetail { get; set; }

        /// <summary>		
        /// Get/Set the Drill Campaign Overdue Detail	
        /// </summary>		
        public List<DrillCampaignStatisticsResponse> OverdueDetail { get; set; }
    }
}
