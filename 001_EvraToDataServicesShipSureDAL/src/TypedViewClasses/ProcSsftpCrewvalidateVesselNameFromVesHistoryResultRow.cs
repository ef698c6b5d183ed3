namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_validateVesselNameFromVesHistoryResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewvalidateVesselNameFromVesHistoryResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewvalidateVesselNameFromVesHistoryResultRow() {

			 }
		
		/// <summary>IsValidVesselName: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsValidVesselName { get; set; }
		/// <summary>ValidVesselNames: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ValidVesselNames { get; set; }
	}
}
