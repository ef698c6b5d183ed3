using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Represents the entity 'PRLEarningSummaryResult'</summary>
	public class PRLEarningSummaryResultFields
	{
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwId); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.SetId); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.VesName field instance</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.VesName); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CoyId); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CurId); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwPid field instance</summary>
		public static EntityField2 CrwPid { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwPid); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwSurname); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwForeName field instance</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwForeName); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwMiddleNames); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwRank field instance</summary>
		public static EntityField2 CrwRank { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwRank); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwRankCategory field instance</summary>
		public static EntityField2 CrwRankCategory { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwRankCategory); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwNationality field instance</summary>
		public static EntityField2 CrwNationality { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwNationality); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwOnboardDays field instance</summary>
		public static EntityField2 CrwOnboardDays { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwOnboardDays); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.CrwTotalEarnings field instance</summary>
		public static EntityField2 CrwTotalEarnings { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.CrwTotalEarnings); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.Sequence field instance</summary>
		public static EntityField2 Sequence { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.Sequence); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.IsOfficer field instance</summary>
		public static EntityField2 IsOfficer { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.IsOfficer); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.PsnId); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.PsnName field instance</summary>
		public static EntityField2 PsnName { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.PsnName); }}
		/// <summary>Creates a new PRLEarningSummaryResultFields.Amount field instance</summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(PRLEarningSummaryResultFieldIndex.Amount); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'PRLGetAllowanceTrackerPayscalesProjection'</summary>
	public class PRLGetAllowanceTrackerPayscalesProjectionFields
	{
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnId); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.PsnName field instance</summary>
		public static EntityField2 PsnName { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnName); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.PsnCode field instance</summary>
		public static EntityField2 PsnCode { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnCode); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.PerDayCostHeader field instance</summary>
		public static EntityField2 PerDayCostHeader { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PerDayCostHeader); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.ValueHeader field instance</summary>
		public static EntityField2 ValueHeader { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.ValueHeader); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.TotalHeader field instance</summary>
		public static EntityField2 TotalHeader { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.TotalHeader); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.DayPsnId field instance</summary>
		public static EntityField2 DayPsnId { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsnId); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.DayPsnname field instance</summary>
		public static EntityField2 DayPsnname { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsnname); }}
		/// <summary>Creates a new PRLGetAllowanceTrackerPayscalesProjectionFields.DayPsncode field instance</summary>
		public static EntityField2 DayPsncode { get { return (EntityField2)EntityFieldFactory.Create(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsncode); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'PRLOnboardPendingCrewTransactionProjection'</summary>
	public class PRLOnboardPendingCrewTransactionProjectionFields
	{
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.CliId field instance</summary>
		public static EntityField2 CliId { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.CliId); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.CliDescription field instance</summary>
		public static EntityField2 CliDescription { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.CliDescription); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.VesId); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.VesName field instance</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.VesName); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Currency field instance</summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Currency); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.IsVesselOnboard field instance</summary>
		public static EntityField2 IsVesselOnboard { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.IsVesselOnboard); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.PayId field instance</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.PayId); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Earnings field instance</summary>
		public static EntityField2 Earnings { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Earnings); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Deductions field instance</summary>
		public static EntityField2 Deductions { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Deductions); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Contributions field instance</summary>
		public static EntityField2 Contributions { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Contributions); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Expenses field instance</summary>
		public static EntityField2 Expenses { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Expenses); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.PreviousBalance field instance</summary>
		public static EntityField2 PreviousBalance { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.PreviousBalance); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.EstContractualEarnings field instance</summary>
		public static EntityField2 EstContractualEarnings { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.EstContractualEarnings); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.RollOverBalance field instance</summary>
		public static EntityField2 RollOverBalance { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.RollOverBalance); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.AccumulativeBalance field instance</summary>
		public static EntityField2 AccumulativeBalance { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.AccumulativeBalance); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.FileSendStatus field instance</summary>
		public static EntityField2 FileSendStatus { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.FileSendStatus); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.EmailDescription field instance</summary>
		public static EntityField2 EmailDescription { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.EmailDescription); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.PayDays field instance</summary>
		public static EntityField2 PayDays { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.PayDays); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.Total field instance</summary>
		public static EntityField2 Total { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.Total); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.AllotmentFileOptionDescription field instance</summary>
		public static EntityField2 AllotmentFileOptionDescription { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.AllotmentFileOptionDescription); }}
		/// <summary>Creates a new PRLOnboardPendingCrewTransactionProjectionFields.AllotmentFileOption field instance</summary>
		public static EntityField2 AllotmentFileOption { get { return (EntityField2)EntityFieldFactory.Create(PRLOnboardPendingCrewTransactionProjectionFieldIndex.AllotmentFileOption); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'PRLSyncCrewDataToPayrollMvProjection'</summary>
	public class PRLSyncCrewDataToPayrollMvProjectionFields
	{
		/// <summary>Creates a new PRLSyncCrewDataToPayrollMvProjectionFields.SyncDataForId field instance</summary>
		public static EntityField2 SyncDataForId { get { return (EntityField2)EntityFieldFactory.Create(PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncDataForId); }}
		/// <summary>Creates a new PRLSyncCrewDataToPayrollMvProjectionFields.SyncSuccess field instance</summary>
		public static EntityField2 SyncSuccess { get { return (EntityField2)EntityFieldFactory.Create(PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncSuccess); }}
		/// <summary>Creates a new PRLSyncCrewDataToPayrollMvProjectionFields.SyncMessage field instance</summary>
		public static EntityField2 SyncMessage { get { return (EntityField2)EntityFieldFactory.Create(PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncMessage); }}
		/// <summary>Creates a new PRLSyncCrewDataToPayrollMvProjectionFields.SyncErrorMessage field instance</summary>
		public static EntityField2 SyncErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncErrorMessage); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'PRLSyncInvalidAllotmentsProjection'</summary>
	public class PRLSyncInvalidAllotmentsProjectionFields
	{
		/// <summary>Creates a new PRLSyncInvalidAllotmentsProjectionFields.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(PRLSyncInvalidAllotmentsProjectionFieldIndex.ErrorMessage); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'PROCPRLRollbackCrewMVResult'</summary>
	public class PROCPRLRollbackCrewMVResultFields
	{
		/// <summary>Creates a new PROCPRLRollbackCrewMVResultFields.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(PROCPRLRollbackCrewMVResultFieldIndex.ErrorMessage); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'ProcSSFTPCreatePRLFundRequestsResult'</summary>
	public class ProcSSFTPCreatePRLFundRequestsResultFields
	{
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.ClientId field instance</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientId); }}
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.CenterId field instance</summary>
		public static EntityField2 CenterId { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.CenterId); }}
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.VoucherNo field instance</summary>
		public static EntityField2 VoucherNo { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.VoucherNo); }}
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.ClientPayName field instance</summary>
		public static EntityField2 ClientPayName { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientPayName); }}
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ErrorMessage); }}
		/// <summary>Creates a new ProcSSFTPCreatePRLFundRequestsResultFields.ClientCoyId field instance</summary>
		public static EntityField2 ClientCoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientCoyId); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
