namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetComplianceEquivalenceDocumentProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionRow() {

			 }
		
		/// <summary>DocumentDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentDesc { get; set; }
		/// <summary>EquivalentDocId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String EquivalentDocId { get; set; }
	}
}
