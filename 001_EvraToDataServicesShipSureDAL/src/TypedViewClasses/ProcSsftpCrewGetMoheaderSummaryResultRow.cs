using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMOHeaderSummary'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMoheaderSummaryResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMoheaderSummaryResultRow()
		{
		}
		/// <summary> Property for column 'awaitingCount'</summary>
		public System.Nullable<int> AwaitingCount { get; set; }
		/// <summary> Property for column 'expiredCount'</summary>
		public System.Nullable<int> ExpiredCount { get; set; }
		/// <summary> Property for column 'rejectedCount'</summary>
		public System.Nullable<int> RejectedCount { get; set; }
		/// <summary> Property for column 'dueToExpire'</summary>
		public System.Nullable<int> DueToExpire { get; set; }
	}
}
