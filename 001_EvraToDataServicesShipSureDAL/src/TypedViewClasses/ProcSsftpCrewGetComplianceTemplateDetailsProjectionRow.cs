using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetComplianceTemplateDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetComplianceTemplateDetailsProjectionRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetComplianceTemplateDetailsProjectionRow()
		{
		}
		/// <summary> Property for column 'category'</summary>
		public string Category { get; set; }
		/// <summary> Property for column 'coverageDocCount'</summary>
		public System.Nullable<int> CoverageDocCount { get; set; }
		/// <summary> Property for column 'docReference'</summary>
		public string DocReference { get; set; }
		/// <summary> Property for column 'document'</summary>
		public string Document { get; set; }
		/// <summary> Property for column 'documentID'</summary>
		public string DocumentId { get; set; }
		/// <summary> Property for column 'equivalentDocCount'</summary>
		public System.Nullable<int> EquivalentDocCount { get; set; }
		/// <summary> Property for column 'rankId'</summary>
		public string RankId { get; set; }
		/// <summary> Property for column 'rankShortCode'</summary>
		public string RankShortCode { get; set; }
		/// <summary> Property for column 'rnkDescription'</summary>
		public string RnkDescription { get; set; }
		/// <summary> Property for column 'tmcCheckExpiry'</summary>
		public System.Nullable<bool> TmcCheckExpiry { get; set; }
		/// <summary> Property for column 'tmcColour'</summary>
		public string TmcColour { get; set; }
		/// <summary> Property for column 'tmcDescription'</summary>
		public string TmcDescription { get; set; }
		/// <summary> Property for column 'tmcGracePeriodWeeks'</summary>
		public System.Nullable<int> TmcGracePeriodWeeks { get; set; }
		/// <summary> Property for column 'tmcId'</summary>
		public string TmcId { get; set; }
		/// <summary> Property for column 'tmcShortCode'</summary>
		public string TmcShortCode { get; set; }
		/// <summary> Property for column 'tmcValidityCheckOnIssue'</summary>
		public System.Nullable<bool> TmcValidityCheckOnIssue { get; set; }
		/// <summary> Property for column 'tmcValidityPeriod'</summary>
		public System.Nullable<int> TmcValidityPeriod { get; set; }
		/// <summary> Property for column 'tmcValue'</summary>
		public string TmcValue { get; set; }
		/// <summary> Property for column 'tmiAllRanks'</summary>
		public System.Nullable<bool> TmiAllRanks { get; set; }
		/// <summary> Property for column 'tmiAnyRank'</summary>
		public System.Nullable<bool> TmiAnyRank { get; set; }
		/// <summary> Property for column 'tmiFlagSpecific'</summary>
		public System.Nullable<bool> TmiFlagSpecific { get; set; }
		/// <summary> Property for column 'tmiId'</summary>
		public string TmiId { get; set; }
		/// <summary> Property for column 'tmtCore'</summary>
		public bool TmtCore { get; set; }
		/// <summary> Property for column 'tmtFlag'</summary>
		public string TmtFlag { get; set; }
		/// <summary> Property for column 'tmtId'</summary>
		public string TmtId { get; set; }
		/// <summary> Property for column 'tmtName'</summary>
		public string TmtName { get; set; }
		/// <summary> Property for column 'tmtRankEquivalents'</summary>
		public bool TmtRankEquivalents { get; set; }
	}
}
