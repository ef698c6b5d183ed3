namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrew_ValidateCrewDetailsForPaymentsCardResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultRow() {

			 }
		
		/// <summary>
		/// Non-nullable unlike the other flags here, so a database NULL in this column cannot be
		/// held; an unset row reads as false.
		/// </summary>
		public System.Boolean IsCrewDetailsValidate { get; set; }
		/// <summary>ValidCrewDetailsMessage: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ValidCrewDetailsMessage { get; set; }
	}
}
