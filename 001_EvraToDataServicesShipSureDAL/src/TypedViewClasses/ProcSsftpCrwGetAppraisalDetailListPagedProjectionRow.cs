namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetAppraisalDetailListPagedProjection'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetAppraisalDetailListPagedProjectionRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetAppraisalDetailListPagedProjectionRow() {

			 }
		
		/// <summary>AppId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppId { get; set; }
		/// <summary>AppraisalFormTemplate: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraisalFormTemplate { get; set; }
		/// <summary>AppraiserDisplayName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraiserDisplayName { get; set; }
		/// <summary>AppraiserId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraiserId { get; set; }
		/// <summary>AppraiserRankDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraiserRankDesc { get; set; }
		/// <summary>AppraiserRankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppraiserRankShortCode { get; set; }
		/// <summary>AppType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String AppType { get; set; }
		/// <summary>CahId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CahId { get; set; }
		/// <summary>CreatedDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CreatedDate { get; set; }
		/// <summary>CrwId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrwId { get; set; }
		/// <summary>FirstName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FirstName { get; set; }
		/// <summary>MiddleName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MiddleName { get; set; }
		/// <summary>OnboardAppraisalType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String OnboardAppraisalType { get; set; }
		/// <summary>PromotedId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PromotedId { get; set; }
		/// <summary>Rank: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Rank { get; set; }
		/// <summary>RankId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String RankId { get; set; }
		/// <summary>Reason: 	This property has been declared as a System.String type so that you can</summary>
		public System.String Reason { get; set; }
		/// <summary>ReportedDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary>ReviewFrom: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ReviewFrom { get; set; }
		/// <summary>ReviewTo: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ReviewTo { get; set; }
		/// <summary>SurName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SurName { get; set; }
		/// <summary>VesId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesId { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
