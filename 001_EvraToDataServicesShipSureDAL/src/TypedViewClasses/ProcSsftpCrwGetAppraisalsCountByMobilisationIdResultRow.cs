namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetAppraisalsCountByMobilisationIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultRow() {

			 }
		
		/// <summary>DueCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> DueCount { get; set; }
		/// <summary>NotSubmittedCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NotSubmittedCount { get; set; }
		/// <summary>OverdueCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> OverdueCount { get; set; }
		/// <summary>SignedOffCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> SignedOffCount { get; set; }
		/// <summary>SigningOffCount: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> SigningOffCount { get; set; }
	}
}
