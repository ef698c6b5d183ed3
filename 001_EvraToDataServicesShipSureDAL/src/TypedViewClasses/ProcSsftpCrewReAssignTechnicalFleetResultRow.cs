namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_ReAssignTechnicalFleetResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewReAssignTechnicalFleetResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewReAssignTechnicalFleetResultRow() {

			 }
		
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>FltId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FltId { get; set; }
	}
}
