using System;
using System.Collections.Generic;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Fuel correction record for a vessel event, linked through VesId, SpaId, PsfId and PosId.
    /// StartDate, EndDate, FcdDistance and the per-fuel totals from TotalFo to TotalLpgButane are
    /// nullable, so a missing figure stays distinct from zero. Each start and end position is split
    /// into latitude and longitude indicator strings plus two nullable decimal parts. The end part
    /// 1 fields are spelled EndtLat1 and EndtLong1, while part 2 uses EndLat2 and EndLong2, so
    /// mapping by name must match these exact spellings. UniqueIdenifier is a non-nullable Guid and
    /// holds Guid.Empty until it is assigned. Its comment says the app generates it for attachment
    /// handling. AttachmentCount reads 0 and IsDeleted reads false when not set. AttributeDetails
    /// is null unless it is assigned.
    /// </summary>
    public class PosFuelCorrectionDetail
    {

        #region Fuel Correction Details
        /// <summary>
        /// fcd Id
        /// </summary>
        public string FcdId { get; set; }

        /// <summary>
        /// ves Id 
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// sea passage activityr Id 
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// PSF Id 
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// fuel correction lookup identifier associate with Fuel Correction Type
        /// </summary>
        public string PlkIdFuelCorrectionType { get; set; }

        /// <summary>
        /// fuel correction start date 
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// fuel correction end date
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// fuel correction lookup identifier associate with Fuel Correction Unit
        /// </summary>
        public string PlkIdUnit { get; set; }

        /// <summary>
        /// fuel correction remarks 
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// fuel correction is deleted flag 
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// POS Id
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// Fuel correction distance
        /// </summary>
        public Nullable<decimal> FcdDistance { get; set; }

        #endregion

        /// <summary>
        /// Attribute details
        /// </summary>
        public List<PosFuelCorrectionAttributeDetail> AttributeDetails { get; set; }

        /// <summary>
        /// Gets or sets the total fo
        /// </summary>        
        public Nullable<decimal> TotalFo { get; set; }

        /// <summary>
        /// Gets or sets the total lsfo
        /// </summary>     
        public Nullable<decimal> TotalLsfo { get; set; }

        /// <summary>
        /// Gets or sets the total do
        /// </summary>       
        public Nullable<decimal> TotalDo { get; set; }

        /// <summary>
        /// Gets or sets the total go
        /// </summary>   
        public Nullable<decimal> TotalGo { get; set; }

        /// <summary>
        /// Gets or sets the total lng
        /// </summary>
        public Nullable<decimal> TotalLng { get; set; }

        /// <summary>
        /// Gets or sets the total lng cargo
        /// </summary>
        public Nullable<decimal> TotalLngCargo { get; set; }

        /// <summary>
        /// Gets or sets the total lpg propane
        /// </summary>
        public Nullable<decimal> TotalLpgPropane { get; set; }

        /// <summary>
        /// Gets or sets the total lpg butane
        /// </summary>
        public Nullable<decimal> TotalLpgButane { get; set; }

        /// <summary>
        /// Gets or sets activity name
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Gets or sets unit name
        /// </summary>
        public string UnitName { get; set; }


        /// <summary>
        /// Total count of attachments if any
        /// </summary>
        public int AttachmentCount { get; set; }

        /// <summary>
        /// Unique identifier geneated in the app for attachment handling
        /// </summary>
        public Guid UniqueIdenifier { get; set; }

        /// <summary>
        /// Fuel correction parent Id
        /// </summary>
        public string PlkIdFuelCorrectionParent { get; set; }

        /// <summary>
        /// Gets and Sets the StartLat
        /// </summary>
        public string StartLatIndicator { get; set; }

        /// <summary>
        /// Gets and Sets the EndLat
        /// </summary>
        public string EndLatIndicator { get; set; }

        /// <summary>
        /// Gets and Sets the  StartLong
        /// </summary>
        public string StartLongIndicator { get; set; }

        /// <summary>
        /// Gets and Sets the EndLong
        /// </summary>
        public string EndLongIndicator { get; set; }

        /// <summary>
        /// Gets and Sets the LatitudeDegreeStart
        /// </summary>
        public decimal? StartLat1 { get; set; }

        /// <summary>
        /// Gets and Sets the EndLatitudeDegreeEnd
        /// </summary>
        public decimal? EndtLat1 { get; set; }
        /// <summary>
        /// Gets and Sets the StartLat
        /// </summary>
        public decimal? StartLat2 { get; set; }

        /// <summary>
        /// Gets and Sets the EndLat
        /// </summary>
        public decimal? EndLat2 { get; set; }

        /// <summary>
        /// Gets and Sets the  StartLong
        /// </summary>
        public decimal? StartLong1 { get; set; }

        /// <summary>
        /// Gets and Sets the EndLong
        /// </summary>
        public decimal? EndtLong1 { get; set; }
        /// <summary>
        /// Gets and Sets the StartLong
        /// </summary>
        public decimal? StartLong2 { get; set; }

        /// <summary>
        /// Gets and Sets the EndLong
        /// </summary>
        public decimal? EndLong2 { get; set; }

    }
}
