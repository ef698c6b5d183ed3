namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Fields factory for the Defect Work Order entity.
	/// </summary>
	public  class DefectWorkOrderFields
	{
		/// <summary>AccId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.AccId);}}
		/// <summary>CurId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.CurId);}}
		/// <summary>DalIdCategory. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdCategory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdCategory);}}
		/// <summary>DalIdImpactOfDefect. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdImpactOfDefect { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdImpactOfDefect);}}
		/// <summary>DalIdOffhirePeriod. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdOffhirePeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdOffhirePeriod);}}
		/// <summary>DalIdPriority. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdPriority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdPriority);}}
		/// <summary>DalIdSiteType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdSiteType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdSiteType);}}
		/// <summary>DalIdStaffType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdStaffType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdStaffType);}}
		/// <summary>DalIdStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DalIdStatus);}}
		/// <summary>DwoApprovalRequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoApprovalRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoApprovalRequired);}}
		/// <summary>DwoCanReportWorkDone. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoCanReportWorkDone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoCanReportWorkDone);}}
		/// <summary>DwoCanReschedule. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoCanReschedule { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoCanReschedule);}}
		/// <summary>DwoComment. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoComment);}}
		/// <summary>DwoCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoCreatedBy);}}
		/// <summary>DwoCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoCreatedOn);}}
		/// <summary>DwoCritical. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoCritical);}}
		/// <summary>DwoDamageFormNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoDamageFormNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoDamageFormNumber);}}
		/// <summary>DwoDamageNumberSortIndex. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoDamageNumberSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoDamageNumberSortIndex);}}
		/// <summary>DwoDefectDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoDefectDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoDefectDescription);}}
		/// <summary>DwoDefectNumberSortIndex. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoDefectNumberSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoDefectNumberSortIndex);}}
		/// <summary>DwoDispensationInPlace. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoDispensationInPlace { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoDispensationInPlace);}}
		/// <summary>DwoEstimatedCompletionDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoEstimatedCompletionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoEstimatedCompletionDate);}}
		/// <summary>DwoEstimatedCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoEstimatedCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoEstimatedCost);}}
		/// <summary>DwoEstimatedPeriod. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoEstimatedPeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoEstimatedPeriod);}}
		/// <summary>DwoFoundDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoFoundDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoFoundDate);}}
		/// <summary>DwoGuaranteeClaimNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoGuaranteeClaimNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoGuaranteeClaimNumber);}}
		/// <summary>DwoGuaranteeClaimRequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoGuaranteeClaimRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoGuaranteeClaimRequired);}}
		/// <summary>DwoGuaranteeNumberSortIndex. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoGuaranteeNumberSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoGuaranteeNumberSortIndex);}}
		/// <summary>DwoId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoId);}}
		/// <summary>DwoIncludeInDamageForm. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIncludeInDamageForm { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIncludeInDamageForm);}}
		/// <summary>DwoInvestigationAnalysis. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoInvestigationAnalysis { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoInvestigationAnalysis);}}
		/// <summary>DwoInvestigationConclusion. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoInvestigationConclusion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoInvestigationConclusion);}}
		/// <summary>DwoIsBlocked. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIsBlocked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIsBlocked);}}
		/// <summary>DwoIsGasFree. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIsGasFree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIsGasFree);}}
		/// <summary>DwoIsJsarequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIsJsarequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIsJsarequired);}}
		/// <summary>DwoIsMocrequired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIsMocrequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIsMocrequired);}}
		/// <summary>DwoIsOffHire. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoIsOffHire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoIsOffHire);}}
		/// <summary>DwoLastCompletedDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoLastCompletedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoLastCompletedDate);}}
		/// <summary>DwoName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoName);}}
		/// <summary>DwoNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoNumber);}}
		/// <summary>DwoOffHireHours. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoOffHireHours { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoOffHireHours);}}
		/// <summary>DwoOffHireMin. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoOffHireMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoOffHireMin);}}
		/// <summary>DwoOriginalDueDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoOriginalDueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoOriginalDueDate);}}
		/// <summary>DwoOriginator. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoOriginator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoOriginator);}}
		/// <summary>DwoProposedStartDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoProposedStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoProposedStartDate);}}
		/// <summary>DwoRegulatoryAuthority. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoRegulatoryAuthority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoRegulatoryAuthority);}}
		/// <summary>DwoRepairSpecification. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoRepairSpecification { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoRepairSpecification);}}
		/// <summary>DwoReportWorkDoneAlertMsg. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoReportWorkDoneAlertMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoReportWorkDoneAlertMsg);}}
		/// <summary>DwoRescheduleAlertMsg. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoRescheduleAlertMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoRescheduleAlertMsg);}}
		/// <summary>DwoRescheduleCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoRescheduleCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoRescheduleCount);}}
		/// <summary>DwoRescheduleDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoRescheduleDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoRescheduleDate);}}
		/// <summary>DwoUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoUpdatedBy);}}
		/// <summary>DwoUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoUpdatedOn);}}
		/// <summary>DwoYardGuaranteeClaimNo. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoYardGuaranteeClaimNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.DwoYardGuaranteeClaimNo);}}
		/// <summary>MaxRiskFactorRatId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxRiskFactorRatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.MaxRiskFactorRatId);}}
		/// <summary>NtyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.NtyId);}}
		/// <summary>PgrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PgrId);}}
		/// <summary>PjlId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PjlId);}}
		/// <summary>PlkIdOffHireType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdOffHireType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PlkIdOffHireType);}}
		/// <summary>PrjId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrjId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PrjId);}}
		/// <summary>PtrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PtrId);}}
		/// <summary>PwoId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.PwoId);}}
		/// <summary>RnkId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.RnkId);}}
		/// <summary>Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.Rowguid);}}
		/// <summary>VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.VesId);}}
		/// <summary>VsaId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderFieldIndex.VsaId);}}
		
		
	}

	/// <summary>
	/// Fields factory for the Defect Work Order Accessory Work entity.
	/// </summary>
	public  class DefectWorkOrderAccessoryWorkFields
	{
		/// <summary>DalId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DalId);}}
		/// <summary>DawDeleted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DawDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DawDeleted);}}
		/// <summary>DawId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DawId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DawId);}}
		/// <summary>DawUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DawUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedBy);}}
		/// <summary>DawUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DawUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedOn);}}
		/// <summary>DawValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DawValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DawValue);}}
		/// <summary>DwoId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.DwoId);}}
		/// <summary>Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DefectWorkOrderAccessoryWorkFieldIndex.Rowguid);}}
		
		
	}
}
