namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_CanPublishOptimiserResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwCanPublishOptimiserResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwCanPublishOptimiserResultRow() {

			 }
		
		/// <summary>Contains the value of CanPublish.</summary>
		public System.Nullable<System.Boolean> CanPublish { get; set; }
	}
}
