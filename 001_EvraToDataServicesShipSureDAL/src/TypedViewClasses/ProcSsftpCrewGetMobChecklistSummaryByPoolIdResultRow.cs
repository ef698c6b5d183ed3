using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMobChecklistSummaryByPoolId'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultRow()
		{
		}
		/// <summary> Property for column 'active'</summary>
		public System.Nullable<int> Active { get; set; }
		/// <summary> Property for column 'completed'</summary>
		public System.Nullable<int> Completed { get; set; }
		/// <summary> Property for column 'missing'</summary>
		public System.Nullable<int> Missing { get; set; }
		/// <summary> Property for column 'onboardMissing'</summary>
		public System.Nullable<int> OnboardMissing { get; set; }
		/// <summary> Property for column 'rejected'</summary>
		public System.Nullable<int> Rejected { get; set; }
		/// <summary> Property for column 'signedOff'</summary>
		public System.Nullable<int> SignedOff { get; set; }
	}
}
