using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetDueOverdueAppraisalsCount'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetDueOverdueAppraisalsCountResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetDueOverdueAppraisalsCountResultRow()
		{
		}
		/// <summary> Property for column 'dueCount'</summary>
		public System.Nullable<int> DueCount { get; set; }
		/// <summary> Property for column 'notSubmittedCount'</summary>
		public System.Nullable<int> NotSubmittedCount { get; set; }
		/// <summary> Property for column 'overdueCount'</summary>
		public System.Nullable<int> OverdueCount { get; set; }
		/// <summary> Property for column 'signedOffCount'</summary>
		public System.Nullable<int> SignedOffCount { get; set; }
		/// <summary> Property for column 'signingOffCount'</summary>
		public System.Nullable<int> SigningOffCount { get; set; }
	}
}
