namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class UserOfficeDetailEntity
	{
		/// <summary>
		/// These strings must match the case labels in SetRelatedEntityProperty,
		/// GetRelationsForField and the other switches exactly, including the trailing underscore
		/// on BudgetBidRequests_.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompanies</summary>
			public static readonly string Acccompanies = "Acccompanies";
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>Member name BudgetBidRequests_</summary>
			public static readonly string BudgetBidRequests_ = "BudgetBidRequests_";
			/// <summary>Member name BudgetSfMappingOfficeLocations</summary>
			public static readonly string BudgetSfMappingOfficeLocations = "BudgetSfMappingOfficeLocations";
			/// <summary>Member name CrewCompatibilities</summary>
			public static readonly string CrewCompatibilities = "CrewCompatibilities";
			/// <summary>Member name CrewContactsScheduleds</summary>
			public static readonly string CrewContactsScheduleds = "CrewContactsScheduleds";
			/// <summary>Member name CrewDocumentMarlins</summary>
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
			/// <summary>Member name CrwTPAControls</summary>
			public static readonly string CrwTPAControls = "CrwTPAControls";
			/// <summary>Member name UserTaskTemplates</summary>
			public static readonly string UserTaskTemplates = "UserTaskTemplates";
			/// <summary>Member name ReportGroupLocations</summary>
			public static readonly string ReportGroupLocations = "ReportGroupLocations";
			/// <summary>Member name OcimfSireAccounts</summary>
			public static readonly string OcimfSireAccounts = "OcimfSireAccounts";
		}
	}
}
