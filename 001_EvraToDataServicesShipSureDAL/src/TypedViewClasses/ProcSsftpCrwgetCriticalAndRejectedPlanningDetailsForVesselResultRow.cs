namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_getCriticalAndRejectedPlanningDetailsForVesselResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultRow() {

			 }
		
		/// <summary>AssignedRecruiter: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AssignedRecruiter { get; set; }
		/// <summary>CellManager: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CellManager { get; set; }
		/// <summary>CrewId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewId { get; set; }
		/// <summary>DateReceived: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> DateReceived { get; set; }
		/// <summary>ExactDateNeeded: 	This property has been declared as a System.String type so that you can</summary>
		public System.String ExactDateNeeded { get; set; }
		/// <summary>FirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FirstName { get; set; }
		/// <summary>IsCritical: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }
		/// <summary>LastName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LastName { get; set; }
		/// <summary>MiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MiddleName { get; set; }
		/// <summary>NoOfDueDays: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NoOfDueDays { get; set; }
		/// <summary>NumberOfBerth: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> NumberOfBerth { get; set; }
		/// <summary>PlanningCell: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PlanningCell { get; set; }
		/// <summary>PlanningType: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> PlanningType { get; set; }
		/// <summary>RankDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankDesc { get; set; }
		/// <summary>RejectReason: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RejectReason { get; set; }
		/// <summary>Status: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> Status { get; set; }
		/// <summary>UsvisaRequired: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> UsvisaRequired { get; set; }
		/// <summary>VesName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesName { get; set; }
	}
}
