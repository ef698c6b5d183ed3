namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_GetVoyageActivitiesSearchParameterProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionRow() {

			 }
		
		/// <summary>FromDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> FromDate { get; set; }
		/// <summary>ToDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ToDate { get; set; }
	}
}
