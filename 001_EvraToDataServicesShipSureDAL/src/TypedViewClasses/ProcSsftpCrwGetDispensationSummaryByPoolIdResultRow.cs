namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetDispensationSummaryByPoolIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetDispensationSummaryByPoolIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetDispensationSummaryByPoolIdResultRow() {

			 }
		
		/// <summary>NoOfActiveOnboard: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NoOfActiveOnboard { get; set; }
		/// <summary>NoOfDraft: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NoOfDraft { get; set; }
		/// <summary>NoOfExpiringExpired: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NoOfExpiringExpired { get; set; }
	}
}
