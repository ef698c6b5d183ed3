using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using ORM = SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfBidRequestLogDetEntity</summary>
	public class BudgetSfBidRequestLogDetFields
	{
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.Rowguid field object.</summary>
		public static ORM.EntityField2 Rowguid { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.Rowguid);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SelId field object.</summary>
		public static ORM.EntityField2 SelId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SelId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflAdditionalRemarks field object.</summary>
		public static ORM.EntityField2 SflAdditionalRemarks { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflAdditionalRemarks);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflAlternativeOfficeLocations field object.</summary>
		public static ORM.EntityField2 SflAlternativeOfficeLocations { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflAlternativeOfficeLocations);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflApprovalStage field object.</summary>
		public static ORM.EntityField2 SflApprovalStage { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflApprovalStage);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflAuxiliaryEngineMaker field object.</summary>
		public static ORM.EntityField2 SflAuxiliaryEngineMaker { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMaker);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflAuxiliaryEngineMcr field object.</summary>
		public static ORM.EntityField2 SflAuxiliaryEngineMcr { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMcr);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflAuxiliaryEngineModel field object.</summary>
		public static ORM.EntityField2 SflAuxiliaryEngineModel { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineModel);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBidRequestId field object.</summary>
		public static ORM.EntityField2 SflBidRequestId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBidRequestId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBidRequestNumber field object.</summary>
		public static ORM.EntityField2 SflBidRequestNumber { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBidRequestNumber);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBudgetComment field object.</summary>
		public static ORM.EntityField2 SflBudgetComment { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBudgetComment);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBudgetMonth field object.</summary>
		public static ORM.EntityField2 SflBudgetMonth { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBudgetMonth);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBudgetPeriod field object.</summary>
		public static ORM.EntityField2 SflBudgetPeriod { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBudgetPeriod);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBudgetYear field object.</summary>
		public static ORM.EntityField2 SflBudgetYear { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBudgetYear);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBuilt field object.</summary>
		public static ORM.EntityField2 SflBuilt { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBuilt);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBuiltLocation field object.</summary>
		public static ORM.EntityField2 SflBuiltLocation { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBuiltLocation);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCba field object.</summary>
		public static ORM.EntityField2 SflCba { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCba);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflClientId field object.</summary>
		public static ORM.EntityField2 SflClientId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflClientId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflClientName field object.</summary>
		public static ORM.EntityField2 SflClientName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflClientName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflClientParticulars field object.</summary>
		public static ORM.EntityField2 SflClientParticulars { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflClientParticulars);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCreatedBy field object.</summary>
		public static ORM.EntityField2 SflCreatedBy { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCreatedBy);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCreatedById field object.</summary>
		public static ORM.EntityField2 SflCreatedById { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCreatedById);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCreatedByName field object.</summary>
		public static ORM.EntityField2 SflCreatedByName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCreatedByName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCreatedOn field object.</summary>
		public static ORM.EntityField2 SflCreatedOn { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCreatedOn);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCrewComplement field object.</summary>
		public static ORM.EntityField2 SflCrewComplement { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCrewComplement);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflCurrency field object.</summary>
		public static ORM.EntityField2 SflCurrency { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflCurrency);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflDeadWeight field object.</summary>
		public static ORM.EntityField2 SflDeadWeight { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflDeadWeight);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflEnginSpec field object.</summary>
		public static ORM.EntityField2 SflEnginSpec { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflEnginSpec);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflFlag field object.</summary>
		public static ORM.EntityField2 SflFlag { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflFlag);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflGroupServices field object.</summary>
		public static ORM.EntityField2 SflGroupServices { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflGroupServices);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflHullValue field object.</summary>
		public static ORM.EntityField2 SflHullValue { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflHullValue);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflId field object.</summary>
		public static ORM.EntityField2 SflId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflImonumbers field object.</summary>
		public static ORM.EntityField2 SflImonumbers { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflImonumbers);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflIsDirectEmployment field object.</summary>
		public static ORM.EntityField2 SflIsDirectEmployment { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflIsDirectEmployment);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflIssueTime field object.</summary>
		public static ORM.EntityField2 SflIssueTime { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflIssueTime);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflIsWon field object.</summary>
		public static ORM.EntityField2 SflIsWon { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflIsWon);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflLastModifiedById field object.</summary>
		public static ORM.EntityField2 SflLastModifiedById { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedById);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflLastModifiedByName field object.</summary>
		public static ORM.EntityField2 SflLastModifiedByName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedByName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflMainEngineMaker field object.</summary>
		public static ORM.EntityField2 SflMainEngineMaker { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMaker);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflMainEngineMcr field object.</summary>
		public static ORM.EntityField2 SflMainEngineMcr { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMcr);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflMainEngineModel field object.</summary>
		public static ORM.EntityField2 SflMainEngineModel { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflMainEngineModel);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflManagementFee field object.</summary>
		public static ORM.EntityField2 SflManagementFee { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflManagementFee);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflManagementType field object.</summary>
		public static ORM.EntityField2 SflManagementType { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflManagementType);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflBelvito field object.</summary>
		public static ORM.EntityField2 SflBelvito { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflBelvito);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflMarlins field object.</summary>
		public static ORM.EntityField2 SflMarlins { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflMarlins);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflNoOfVessels field object.</summary>
		public static ORM.EntityField2 SflNoOfVessels { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflNoOfVessels);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflNumberOfChanges field object.</summary>
		public static ORM.EntityField2 SflNumberOfChanges { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflNumberOfChanges);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflOceanicCatering field object.</summary>
		public static ORM.EntityField2 SflOceanicCatering { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflOceanicCatering);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflOpportunityOwnerId field object.</summary>
		public static ORM.EntityField2 SflOpportunityOwnerId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflOpportunityOwnerName field object.</summary>
		public static ORM.EntityField2 SflOpportunityOwnerName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflOwnerId field object.</summary>
		public static ORM.EntityField2 SflOwnerId { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflOwnerId);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflOwnerName field object.</summary>
		public static ORM.EntityField2 SflOwnerName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflOwnerName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewOfficers1 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewOfficers1 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers1);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewOfficers2 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewOfficers2 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers2);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewOfficers3 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewOfficers3 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers3);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewRatings1 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewRatings1 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings1);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewRatings2 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewRatings2 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings2);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPreferredCrewRatings3 field object.</summary>
		public static ORM.EntityField2 SflPreferredCrewRatings3 { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings3);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflPrefferedOfficeLocation field object.</summary>
		public static ORM.EntityField2 SflPrefferedOfficeLocation { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflPrefferedOfficeLocation);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflProjectNumber field object.</summary>
		public static ORM.EntityField2 SflProjectNumber { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflProjectNumber);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflRequestType field object.</summary>
		public static ORM.EntityField2 SflRequestType { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflRequestType);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSalesforceLink field object.</summary>
		public static ORM.EntityField2 SflSalesforceLink { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLink);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSalesforceLinkText field object.</summary>
		public static ORM.EntityField2 SflSalesforceLinkText { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLinkText);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSeatecCommunication field object.</summary>
		public static ORM.EntityField2 SflSeatecCommunication { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSeatecCommunication);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSeatecConditionBasedMonitoring field object.</summary>
		public static ORM.EntityField2 SflSeatecConditionBasedMonitoring { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSeatecConditionBasedMonitoring);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSendToBidTeam field object.</summary>
		public static ORM.EntityField2 SflSendToBidTeam { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSendToBidTeam);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSfcreatedDate field object.</summary>
		public static ORM.EntityField2 SflSfcreatedDate { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSfcreatedDate);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSubmissionDate field object.</summary>
		public static ORM.EntityField2 SflSubmissionDate { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSubmissionDate);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflSubVesselType field object.</summary>
		public static ORM.EntityField2 SflSubVesselType { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflSubVesselType);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflTradeArea field object.</summary>
		public static ORM.EntityField2 SflTradeArea { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflTradeArea);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflTravel field object.</summary>
		public static ORM.EntityField2 SflTravel { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflTravel);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflUpdatedBy field object.</summary>
		public static ORM.EntityField2 SflUpdatedBy { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflUpdatedBy);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflUpdatedOn field object.</summary>
		public static ORM.EntityField2 SflUpdatedOn { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflUpdatedOn);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflVesselName field object.</summary>
		public static ORM.EntityField2 SflVesselName { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflVesselName);}}
		/// <summary>Creates a new BudgetSfBidRequestLogDetEntity.SflVesselType field object.</summary>
		public static ORM.EntityField2 SflVesselType { get { return (ORM.EntityField2)EntityFieldFactory.Create(BudgetSfBidRequestLogDetFieldIndex.SflVesselType);}}
	}
}
