namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getCrewApprovalTypesResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetCrewApprovalTypesResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetCrewApprovalTypesResultRow() {

			 }
		
		/// <summary>AllRespTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AllRespTypeId { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>NewHireRespTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NewHireRespTypeId { get; set; }
		/// <summary>NewToClientRespTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NewToClientRespTypeId { get; set; }
		/// <summary>NewToTechnicalOfficeRespTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NewToTechnicalOfficeRespTypeId { get; set; }
		/// <summary>PromotionRespTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PromotionRespTypeId { get; set; }
	}
}
