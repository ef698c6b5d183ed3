using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetModebriefingSummaryProjection'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetModebriefingSummaryProjectionRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetModebriefingSummaryProjectionRow()
		{
		}
		/// <summary> Property for column 'debriefingCount'</summary>
		public System.Nullable<int> DebriefingCount { get; set; }
		/// <summary> Property for column 'overdueDebriefingCount'</summary>
		public System.Nullable<int> OverdueDebriefingCount { get; set; }
	}
}
