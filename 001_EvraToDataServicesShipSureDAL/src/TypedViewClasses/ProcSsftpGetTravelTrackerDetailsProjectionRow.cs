using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetTravelTrackerDetailsProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetTravelTrackerDetailsProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetTravelTrackerDetailsProjectionRow()
		{
		}

		/// <summary>Gets or sets field ZENNOZANr. </summary>
        public System.String ZennozaNr { get; set; }

		/// <summary>Gets or sets field CliDescription. </summary>
        public System.String CliDescription { get; set; }

		/// <summary>Gets or sets field CreatedBy. </summary>
        public System.String CreatedBy { get; set; }

		/// <summary>Gets or sets field CrwForename. </summary>
        public System.String CrwForename { get; set; }

		/// <summary>Gets or sets field CrwID. </summary>
        public System.String CrwId { get; set; }

		/// <summary>Gets or sets field CrwMiddleNames. </summary>
        public System.String CrwMiddleNames { get; set; }

		/// <summary>Gets or sets field CrwPID. </summary>
        public System.String CrwPid { get; set; }

		/// <summary>Gets or sets field CrwSurname. </summary>
        public System.String CrwSurname { get; set; }

		/// <summary>Gets or sets field CrwTitle. </summary>
        public System.String CrwTitle { get; set; }

		/// <summary>Gets or sets field CTKCostCode. </summary>
        public System.String CtkCostCode { get; set; }

		/// <summary>Gets or sets field CTKCreatedOn. </summary>
        public System.Nullable<System.DateTime> CtkCreatedOn { get; set; }

		/// <summary>Gets or sets field CTKFromDate. </summary>
        public System.Nullable<System.DateTime> CtkFromDate { get; set; }

		/// <summary>Gets or sets field CtkId. </summary>
        public System.String CtkId { get; set; }

		/// <summary>Gets or sets field CTKLocatorCode. </summary>
        public System.String CtkLocatorCode { get; set; }

		/// <summary>Gets or sets field CtkNotes. </summary>
        public System.String CtkNotes { get; set; }

		/// <summary>Gets or sets field CTKToDate. </summary>
        public System.Nullable<System.DateTime> CtkToDate { get; set; }

		/// <summary>Gets or sets field CTKUpdatedOn. </summary>
        public System.Nullable<System.DateTime> CtkUpdatedOn { get; set; }

		/// <summary>Gets or sets field FlightType. </summary>
        public System.String FlightType { get; set; }

		/// <summary>Gets or sets field LinkedClient. </summary>
        public System.String LinkedClient { get; set; }

		/// <summary>Gets or sets field LinkedToType. </summary>
        public System.String LinkedToType { get; set; }

		/// <summary>Gets or sets field RankDescription. </summary>
        public System.String RankDescription { get; set; }

		/// <summary>Gets or sets field RankShortCode. </summary>
        public System.String RankShortCode { get; set; }

		/// <summary>Gets or sets field SetEndDate. </summary>
        public System.Nullable<System.DateTime> SetEndDate { get; set; }

		/// <summary>Gets or sets field SetID. </summary>
        public System.String SetId { get; set; }

		/// <summary>Gets or sets field SetStartDate. </summary>
        public System.Nullable<System.DateTime> SetStartDate { get; set; }

		/// <summary>Gets or sets field StsId. </summary>
        public System.String StsId { get; set; }

		/// <summary>Gets or sets field TotalRowCount. </summary>
        public System.Nullable<System.Int32> TotalRowCount { get; set; }

		/// <summary>Gets or sets field TravelToVesselID. </summary>
        public System.String TravelToVesselId { get; set; }

		/// <summary>Gets or sets field UpdatedBy. </summary>
        public System.String UpdatedBy { get; set; }

		/// <summary>Gets or sets field VesName. </summary>
        public System.String VesName { get; set; }
    }
}
