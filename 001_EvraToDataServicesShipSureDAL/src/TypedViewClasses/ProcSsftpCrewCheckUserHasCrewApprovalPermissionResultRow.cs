using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewCheckUserHasCrewApprovalPermission'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultRow()
		{
		}
		/// <summary> Property for column 'crwId'</summary>
		public string CrwId { get; set; }
		/// <summary> Property for column 'errorMessage'</summary>
		public string ErrorMessage { get; set; }
		/// <summary> Property for column 'hasApprovedAccess'</summary>
		public System.Nullable<bool> HasApprovedAccess { get; set; }
		/// <summary> Property for column 'isCrewOnboard'</summary>
		public System.Nullable<bool> IsCrewOnboard { get; set; }
	}
}
