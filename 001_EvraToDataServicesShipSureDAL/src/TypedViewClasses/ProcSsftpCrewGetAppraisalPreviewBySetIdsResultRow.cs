using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetAppraisalPreviewBySetIds'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetAppraisalPreviewBySetIdsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetAppraisalPreviewBySetIdsResultRow()
		{
		}
		/// <summary> Property for column 'appId'</summary>
		public string AppId { get; set; }
		/// <summary> Property for column 'cahId'</summary>
		public string CahId { get; set; }
		/// <summary> Property for column 'isImprovementRequired'</summary>
		public System.Nullable<bool> IsImprovementRequired { get; set; }
		/// <summary> Property for column 'performanceAvgScore'</summary>
		public System.Nullable<decimal> PerformanceAvgScore { get; set; }
		/// <summary> Property for column 'performanceRating'</summary>
		public System.Nullable<int> PerformanceRating { get; set; }
		/// <summary> Property for column 'reportedDate'</summary>
		public System.Nullable<System.DateTime> ReportedDate { get; set; }
		/// <summary> Property for column 'setId'</summary>
		public string SetId { get; set; }
		/// <summary> Property for column 'statusDescription'</summary>
		public string StatusDescription { get; set; }
		/// <summary> Property for column 'statusId'</summary>
		public string StatusId { get; set; }
		/// <summary> Property for column 'vesId'</summary>
		public string VesId { get; set; }
		/// <summary> Property for column 'vesName'</summary>
		public string VesName { get; set; }
	}
}
