namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_checkCanPlanCrewForVesselResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwcheckCanPlanCrewForVesselResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwcheckCanPlanCrewForVesselResultRow() {

			 }
		
		/// <summary>ExceptionMessage: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ExceptionMessage { get; set; }
	}
}
