using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Container for the Projection class 'SuggestedRelieversByVesselId'.<br/><br/></summary>
	public class SuggestedRelieversByVesselIdResultFields
	{
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwPid'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwPid			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwPid);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwSurname'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwSurname);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwForeName'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwForeName);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RnkId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.RnkId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RnkShortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.RnkShortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NatId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NatId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CmpLocCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CmpLocCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'StsShortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsShortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.StsShortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SetEndDate'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.SetEndDate);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwDob'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwDob			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwDob);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'LastServiceVessel'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastServiceVessel			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.LastServiceVessel);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwLastContacted'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwLastContacted			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrwLastContacted);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TotalBugdRankExpMonths'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBugdRankExpMonths			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.TotalBugdRankExpMonths);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NumberofPlannedRecords'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberofPlannedRecords			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NumberofPlannedRecords);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'VtyShortdesc'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyShortdesc			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.VtyShortdesc);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CanId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CanId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AvailabilityFromDate'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvailabilityFromDate			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.AvailabilityFromDate);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'PlanRestrictType'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanRestrictType			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.PlanRestrictType);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'IsMatchNationality'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMatchNationality			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.IsMatchNationality);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'Points'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Points			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.Points);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TotalVesselGroupTypeExpMonths'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalVesselGroupTypeExpMonths			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.TotalVesselGroupTypeExpMonths);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TotalEvratoExpMonths'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalEvratoExpMonths			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.TotalEvratoExpMonths);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TotalTrainingCount'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalTrainingCount			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.TotalTrainingCount);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'MandatoryCount'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MandatoryCount			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.MandatoryCount);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewPoolDescription'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolDescription			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrewPoolDescription);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewReadyForPromotion'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewReadyForPromotion			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrewReadyForPromotion);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewAvailabilityEstimated'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAvailabilityEstimated			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrewAvailabilityEstimated);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewEmploymentType'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewEmploymentType			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CrewEmploymentType);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TechnicalFleetDescription'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalFleetDescription			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.TechnicalFleetDescription);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'MobCrewPoolDescription'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobCrewPoolDescription			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.MobCrewPoolDescription);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CmpcrewPoolDescription'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpcrewPoolDescription			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CmpcrewPoolDescription);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'IsPlanningApplicable'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPlanningApplicable			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.IsPlanningApplicable);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NtbrstatusId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NtbrstatusId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NtbrsshortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrsshortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NtbrsshortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NtbrstatusDesc'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusDesc			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NtbrstatusDesc);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'NtbrcolorCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrcolorCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.NtbrcolorCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CplIdRecruiter'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplIdRecruiter			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.CplIdRecruiter);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'IsCrewMedicalHistory'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewMedicalHistory			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SuggestedRelieversByVesselIdResultFieldIndex.IsCrewMedicalHistory);	}}
	}

	/// <summary>Field Container for the Projection class 'VesselAppraisersForRank'.<br/><br/></summary>
	public class VesselAppraisersForRankResultFields
	{
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrwId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VesselAppraisersForRankResultFieldIndex.CrwId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'Crwname'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Crwname			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VesselAppraisersForRankResultFieldIndex.Crwname);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RnkShortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VesselAppraisersForRankResultFieldIndex.RnkShortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RnkSequenceNumber'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VesselAppraisersForRankResultFieldIndex.RnkSequenceNumber);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RnkId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(VesselAppraisersForRankResultFieldIndex.RnkId);	}}
	}
	
	/// <summary>Field Container for the Projection class 'AllotmentStatisticsResult'.<br/><br/></summary>
	public class AllotmentStatisticsResultFields
	{
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AllotmentStatistics'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllotmentStatistics			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentStatisticsResultFieldIndex.AllotmentStatistics);	}}
	}
	
	/// <summary>Field Container for the Projection class 'AllotmentTransactionDetailForExportProjection'.<br/><br/></summary>
	public class AllotmentTransactionDetailForExportProjectionFields
	{
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.CrewId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SetId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.SetId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AccountId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.AccountId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SignOnDate'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.SignOnDate);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SignOffDate'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.SignOffDate);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewFirstName'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.CrewFirstName);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewMiddleName'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.CrewMiddleName);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'CrewLastName'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.CrewLastName);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RankId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.RankId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RankDescription'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.RankDescription);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RankShortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.RankShortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'RankSequenceNumber'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.RankSequenceNumber);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'IsFixedAllotment'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFixedAllotment			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.IsFixedAllotment);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'Amount'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.Amount);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'BeneficiaryAccountName'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BeneficiaryAccountName			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.BeneficiaryAccountName);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'BeneficiaryBank'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BeneficiaryBank			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.BeneficiaryBank);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'BankBranchCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankBranchCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.BankBranchCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'BankSortCode'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankSortCode			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.BankSortCode);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'BankBranch'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankBranch			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.BankBranch);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AccountNumber'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNumber			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.AccountNumber);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SasId'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.SasId);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AccountPriority'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountPriority			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.AccountPriority);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TransactionAmount'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionAmount			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.TransactionAmount);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'TransactionStatus'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionStatus			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.TransactionStatus);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'SubmittedDate'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubmittedDate			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.SubmittedDate);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'IsAddedBySefarer'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAddedBySefarer			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.IsAddedBySefarer);	}}
		/// <summary>Retrieves the EntityField2 object for the resultset field 'AccountCurrency'.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCurrency			{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(AllotmentTransactionDetailForExportProjectionFieldIndex.AccountCurrency);	}}
	}
}
