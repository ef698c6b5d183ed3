using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetCMSDetail'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetCmsdetailResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetCmsdetailResultRow()
		{
		}
		/// <summary> Property for column 'crwPID'</summary>
		public string CrwPid { get; set; }
		/// <summary> Property for column 'srgCompetenceGroupName'</summary>
		public string SrgCompetenceGroupName { get; set; }
		/// <summary> Property for column 'srgCoverage'</summary>
		public decimal SrgCoverage { get; set; }
		/// <summary> Property for column 'srgDisapproved'</summary>
		public int SrgDisapproved { get; set; }
		/// <summary> Property for column 'srgId'</summary>
		public string SrgId { get; set; }
		/// <summary> Property for column 'srgLastReplicatedOn'</summary>
		public System.DateTime SrgLastReplicatedOn { get; set; }
		/// <summary> Property for column 'srgLastUpdatedOn'</summary>
		public System.DateTime SrgLastUpdatedOn { get; set; }
		/// <summary> Property for column 'srgNextRank'</summary>
		public bool SrgNextRank { get; set; }
		/// <summary> Property for column 'srgNotAttempted'</summary>
		public int SrgNotAttempted { get; set; }
		/// <summary> Property for column 'srgOutdated'</summary>
		public int SrgOutdated { get; set; }
		/// <summary> Property for column 'srgPending'</summary>
		public int SrgPending { get; set; }
		/// <summary> Property for column 'srgTotal'</summary>
		public int SrgTotal { get; set; }
	}
}
