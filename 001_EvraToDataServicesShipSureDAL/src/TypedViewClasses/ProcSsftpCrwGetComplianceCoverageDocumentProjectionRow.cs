namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetComplianceCoverageDocumentProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetComplianceCoverageDocumentProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetComplianceCoverageDocumentProjectionRow() {

			 }
		
		/// <summary>ChildDocId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ChildDocId { get; set; }
		/// <summary>ChildDocName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ChildDocName { get; set; }
		/// <summary>ParentDocId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ParentDocId { get; set; }
		/// <summary>ParentDocName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ParentDocName { get; set; }
		/// <summary>SelectedDocId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SelectedDocId { get; set; }
	}
}
