namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_CMPdashboardCrewDetailListPagedProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionRow() {

			 }
		
		/// <summary>AvailableDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> AvailableDate { get; set; }
		/// <summary>ClientName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ClientName { get; set; }
		/// <summary>CrewFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewFirstName { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>CrewLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewLastName { get; set; }
		/// <summary>CrewMiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewMiddleName { get; set; }
		/// <summary>CrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>CurrentStatusShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CurrentStatusShortCode { get; set; }
		/// <summary>DaysLeft: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> DaysLeft { get; set; }
		/// <summary>FleetDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FleetDescription { get; set; }
		/// <summary>IsEstimated: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsEstimated { get; set; }
		/// <summary>IsOfficer: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOfficer { get; set; }
		/// <summary>IsPlannedVesselOfTechnicalOffice: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsPlannedVesselOfTechnicalOffice { get; set; }
		/// <summary>MobilisationCell: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MobilisationCell { get; set; }
		/// <summary>MobilisationOffice: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MobilisationOffice { get; set; }
		/// <summary>NationalityId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NationalityId { get; set; }
		/// <summary>OnboardRankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnboardRankDescription { get; set; }
		/// <summary>OnboardRankId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnboardRankId { get; set; }
		/// <summary>OnboardServiceId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnboardServiceId { get; set; }
		/// <summary>PlannedEndDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> PlannedEndDate { get; set; }
		/// <summary>PlannedRankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlannedRankDescription { get; set; }
		/// <summary>PlannedRankId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlannedRankId { get; set; }
		/// <summary>PlannedStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> PlannedStartDate { get; set; }
		/// <summary>PlannedVessel: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlannedVessel { get; set; }
		/// <summary>PlannedVesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlannedVesselId { get; set; }
		/// <summary>PlanningCell: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningCell { get; set; }
		/// <summary>PlanningSearchType: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> PlanningSearchType { get; set; }
		/// <summary>PlanningStatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningStatusId { get; set; }
		/// <summary>RankSequenceNumber: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>RankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>ServiceActiveStatusId: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> ServiceActiveStatusId { get; set; }
		/// <summary>ServiceEndDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceEndDate { get; set; }
		/// <summary>ServiceStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>SetId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SetId { get; set; }
		/// <summary>StatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String StatusId { get; set; }
		/// <summary>SupplyType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SupplyType { get; set; }
		/// <summary>VesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselId { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
