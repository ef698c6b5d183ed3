namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getAPSValidationsFromCrewIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetApsvalidationsFromCrewIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetApsvalidationsFromCrewIdResultRow() {

			 }
		
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>ErrorDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ErrorDesc { get; set; }
		/// <summary>SetId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SetId { get; set; }
	}
}
