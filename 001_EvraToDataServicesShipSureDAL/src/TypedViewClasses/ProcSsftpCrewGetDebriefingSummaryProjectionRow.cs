using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetDebriefingSummaryProjection'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetDebriefingSummaryProjectionRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetDebriefingSummaryProjectionRow()
		{
		}
		/// <summary> Property for column 'debriefingCount'</summary>
		public System.Nullable<int> DebriefingCount { get; set; }
		/// <summary> Property for column 'overdueDebriefingCount'</summary>
		public System.Nullable<int> OverdueDebriefingCount { get; set; }
	}
}
