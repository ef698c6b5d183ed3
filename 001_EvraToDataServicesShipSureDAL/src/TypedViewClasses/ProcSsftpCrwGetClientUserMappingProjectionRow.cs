namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetClientUserMappingProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetClientUserMappingProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetClientUserMappingProjectionRow() {

			 }
		
		/// <summary>CmpId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CmpId { get; set; }
		/// <summary>CmpName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CmpName { get; set; }
	}
}
