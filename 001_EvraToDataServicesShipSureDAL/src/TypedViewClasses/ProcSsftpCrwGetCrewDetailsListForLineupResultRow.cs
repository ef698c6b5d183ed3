namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetCrewDetailsListForLineupResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetCrewDetailsListForLineupResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetCrewDetailsListForLineupResultRow() {

			 }
		
		/// <summary>CanSelectOffsignerCrew: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> CanSelectOffsignerCrew { get; set; }
		/// <summary>CanSelectOnsignerCrew: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> CanSelectOnsignerCrew { get; set; }
		/// <summary>IsOffsignerCrewTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOffsignerCrewTpa { get; set; }
		/// <summary>IsOnsignerCrewTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsOnsignerCrewTpa { get; set; }
		/// <summary>IsUserTpa: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsUserTpa { get; set; }
		/// <summary>OffSignerAirportCodeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffSignerAirportCodeDesc { get; set; }
		/// <summary>OffSignerAirportCodeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffSignerAirportCodeId { get; set; }
		/// <summary>OffsignerCrewDaysLeft: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> OffsignerCrewDaysLeft { get; set; }
		/// <summary>OffsignerCrewDueRelief: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> OffsignerCrewDueRelief { get; set; }
		/// <summary>OffsignerCrewFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerCrewFirstName { get; set; }
		/// <summary>OffsignerCrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerCrewId { get; set; }
		/// <summary>OffsignerCrewLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerCrewLastName { get; set; }
		/// <summary>OffsignerCrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerCrewPcn { get; set; }
		/// <summary>OffsignerLineupId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerLineupId { get; set; }
		/// <summary>OffsignerLineupName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerLineupName { get; set; }
		/// <summary>OffsignerLineupVesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerLineupVesselId { get; set; }
		/// <summary>OffsignerLineupVesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerLineupVesselName { get; set; }
		/// <summary>OffsignerNationalityDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerNationalityDesc { get; set; }
		/// <summary>OffsignerNationalityId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerNationalityId { get; set; }
		/// <summary>OffsignerRankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerRankDescription { get; set; }
		/// <summary>OffsignerRankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerRankShortCode { get; set; }
		/// <summary>OffsignerServiceId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OffsignerServiceId { get; set; }
		/// <summary>OnSignerAirportCodeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnSignerAirportCodeDesc { get; set; }
		/// <summary>OnSignerAirportCodeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnSignerAirportCodeId { get; set; }
		/// <summary>OnsignerCrewFirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerCrewFirstName { get; set; }
		/// <summary>OnsignerCrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerCrewId { get; set; }
		/// <summary>OnsignerCrewLastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerCrewLastName { get; set; }
		/// <summary>OnsignerCrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerCrewPcn { get; set; }
		/// <summary>OnsignerCrewSignOn: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> OnsignerCrewSignOn { get; set; }
		/// <summary>OnsignerLineupId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerLineupId { get; set; }
		/// <summary>OnsignerLineupName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerLineupName { get; set; }
		/// <summary>OnsignerLineupVesselId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerLineupVesselId { get; set; }
		/// <summary>OnsignerLineupVesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerLineupVesselName { get; set; }
		/// <summary>OnsignerNationalityDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerNationalityDesc { get; set; }
		/// <summary>OnsignerNationalityId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerNationalityId { get; set; }
		/// <summary>OnsignerPlanningStatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerPlanningStatusId { get; set; }
		/// <summary>OnsignerRankDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerRankDescription { get; set; }
		/// <summary>OnsignerRankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerRankShortCode { get; set; }
		/// <summary>OnsignerServiceId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnsignerServiceId { get; set; }
	}
}
