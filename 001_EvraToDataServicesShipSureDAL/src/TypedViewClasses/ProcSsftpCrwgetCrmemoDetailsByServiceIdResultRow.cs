namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getCRMemoDetailsByServiceIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetCrmemoDetailsByServiceIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetCrmemoDetailsByServiceIdResultRow() {

			 }
		
		/// <summary>CrqId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrqId { get; set; }
		/// <summary>CrqTypeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrqTypeDesc { get; set; }
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>DocumentName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DocumentName { get; set; }
		/// <summary>RqrDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RqrDesc { get; set; }
		/// <summary>StatusColorCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String StatusColorCode { get; set; }
		/// <summary>StatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String StatusDesc { get; set; }
		/// <summary>StatusShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String StatusShortCode { get; set; }
		/// <summary>TotalMemoCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> TotalMemoCount { get; set; }
		/// <summary>UnreadMemoCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> UnreadMemoCount { get; set; }
	}
}
