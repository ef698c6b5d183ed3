namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which is used to produce EntityQuery{T} instances.</summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a new EntityQuery{SecuredControlEntity} instance which targets the SecuredControl Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SecuredControlEntity> SecuredControl { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SecuredControlEntity>(); } }

		/// <summary>Creates a new EntityQuery{SecuredUserRoleEntity} instance which targets the SecuredUserRole Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SecuredUserRoleEntity> SecuredUserRole { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SecuredUserRoleEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserSecurityProfileEntity} instance which targets the UserSecurityProfile Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserSecurityProfileEntity> UserSecurityProfile { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserSecurityProfileEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskAdditionalDataEntity} instance which targets the UserTaskAdditionalData Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskAdditionalDataEntity> UserTaskAdditionalData { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskAdditionalDataEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskDataTypeEntity} instance which targets the UserTaskDataType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDataTypeEntity> UserTaskDataType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDataTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskDetailEntity} instance which targets the UserTaskDetail Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity> UserTaskDetail { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskDocAdditionalDataEntity} instance which targets the UserTaskDocAdditionalData Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDocAdditionalDataEntity> UserTaskDocAdditionalData { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDocAdditionalDataEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskDocMasterEntity} instance which targets the UserTaskDocMaster Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDocMasterEntity> UserTaskDocMaster { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDocMasterEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskNoteEntity} instance which targets the UserTaskNote Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskNoteEntity> UserTaskNote { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskNoteEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskRecipientEntity} instance which targets the UserTaskRecipient Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskRecipientEntity> UserTaskRecipient { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskRecipientEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskResponseDataEntity} instance which targets the UserTaskResponseData Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskResponseDataEntity> UserTaskResponseData { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskResponseDataEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskTypeEntity} instance which targets the UserTaskType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeEntity> UserTaskType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskTypeAdditionalDataEntity} instance which targets the UserTaskTypeAdditionalData Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeAdditionalDataEntity> UserTaskTypeAdditionalData { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeAdditionalDataEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskTypeRelationshipEntity} instance which targets the UserTaskTypeRelationship Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeRelationshipEntity> UserTaskTypeRelationship { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskTypeRelationshipEntity>(); } }

		/// <summary>Creates a new EntityQuery{UserTaskValidationEntity} instance which targets the UserTaskValidation Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskValidationEntity> UserTaskValidation { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskValidationEntity>(); } }

		/// <summary>Creates a new EntityQuery{AutoLogAis123Entity} instance which targets the AutoLogAis123 Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AutoLogAis123Entity> AutoLogAis123 { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AutoLogAis123Entity>(); } }

		/// <summary>Creates a new EntityQuery{AutoLogInemoextremeEntity} instance which targets the AutoLogInemoextreme Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AutoLogInemoextremeEntity> AutoLogInemoextreme { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AutoLogInemoextremeEntity>(); } }

		/// <summary>Creates a new EntityQuery{CertificateAssociationEntity} instance which targets the CertificateAssociation Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CertificateAssociationEntity> CertificateAssociation { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CertificateAssociationEntity>(); } }

		/// <summary>Creates a new EntityQuery{CertificateAssociationTypeEntity} instance which targets the CertificateAssociationType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CertificateAssociationTypeEntity> CertificateAssociationType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CertificateAssociationTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{CharterEntity} instance which targets the Charter Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CharterEntity> Charter { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CharterEntity>(); } }

		/// <summary>Creates a new EntityQuery{ClassificationControlActivityEntity} instance which targets the ClassificationControlActivity Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClassificationControlActivityEntity> ClassificationControlActivity { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClassificationControlActivityEntity>(); } }

		/// <summary>Creates a new EntityQuery{ClientPortfolioEntity} instance which targets the ClientPortfolio Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientPortfolioEntity> ClientPortfolio { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientPortfolioEntity>(); } }

		/// <summary>Creates a new EntityQuery{CrwEthnicGroupEntity} instance which targets the CrwEthnicGroup Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwEthnicGroupEntity> CrwEthnicGroup { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwEthnicGroupEntity>(); } }

		/// <summary>Creates a new EntityQuery{CrwMergeStatusEntity} instance which targets the CrwMergeStatus Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwMergeStatusEntity> CrwMergeStatus { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwMergeStatusEntity>(); } }

		/// <summary>Creates a new EntityQuery{CrwReEmployStatusEntity} instance which targets the CrwReEmployStatus Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReEmployStatusEntity> CrwReEmployStatus { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReEmployStatusEntity>(); } }

		/// <summary>Creates a new EntityQuery{CrwsrvCompanyEntity} instance which targets the CrwsrvCompany Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwsrvCompanyEntity> CrwsrvCompany { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwsrvCompanyEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVAttributeLookupEntity} instance which targets the EUMRVAttributeLookup Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVAttributeLookupEntity> EUMRVAttributeLookup { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVAttributeLookupEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVCalculationEntity} instance which targets the EUMRVCalculation Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVCalculationEntity> EUMRVCalculation { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVCalculationEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVEmissionSourceEntity} instance which targets the EUMRVEmissionSource Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVEmissionSourceEntity> EUMRVEmissionSource { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVEmissionSourceEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVFuelTankEntity} instance which targets the EUMRVFuelTank Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTankEntity> EUMRVFuelTank { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTankEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVFuelTypeEmissionFactorEntity} instance which targets the EUMRVFuelTypeEmissionFactor Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTypeEmissionFactorEntity> EUMRVFuelTypeEmissionFactor { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTypeEmissionFactorEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVMeasuringEquipmentEntity} instance which targets the EUMRVMeasuringEquipment Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntity> EUMRVMeasuringEquipment { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVMeasuringEquipmentEntryEntity} instance which targets the EUMRVMeasuringEquipmentEntry Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntryEntity> EUMRVMeasuringEquipmentEntry { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntryEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVMonitoringMethodEntity} instance which targets the EUMRVMonitoringMethod Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMonitoringMethodEntity> EUMRVMonitoringMethod { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMonitoringMethodEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVProcedureAnnexEntity} instance which targets the EUMRVProcedureAnnex Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVProcedureAnnexEntity> EUMRVProcedureAnnex { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVProcedureAnnexEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVVerifierInformationEntity} instance which targets the EUMRVVerifierInformation Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVerifierInformationEntity> EUMRVVerifierInformation { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVerifierInformationEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVVoyageDetailEntity} instance which targets the EUMRVVoyageDetail Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity> EUMRVVoyageDetail { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity>(); } }

		/// <summary>Creates a new EntityQuery{EUMRVVoyageHeaderEntity} instance which targets the EUMRVVoyageHeader Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageHeaderEntity> EUMRVVoyageHeader { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageHeaderEntity>(); } }

		/// <summary>Creates a new EntityQuery{FindingActionEntity} instance which targets the FindingAction Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FindingActionEntity> FindingAction { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FindingActionEntity>(); } }

		/// <summary>Creates a new EntityQuery{FleetEntity} instance which targets the Fleet Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetEntity> Fleet { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetEntity>(); } }

		/// <summary>Creates a new EntityQuery{FleetDepartmentEntity} instance which targets the FleetDepartment Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetDepartmentEntity> FleetDepartment { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetDepartmentEntity>(); } }

		/// <summary>Creates a new EntityQuery{FleetTypeEntity} instance which targets the FleetType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetTypeEntity> FleetType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{FleetVesselEntity} instance which targets the FleetVessel Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetVesselEntity> FleetVessel { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetVesselEntity>(); } }

		/// <summary>Creates a new EntityQuery{GenericDataAccessLogEntity} instance which targets the GenericDataAccessLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenericDataAccessLogEntity> GenericDataAccessLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenericDataAccessLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionEntity} instance which targets the Inspection Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity> Inspection { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionActionLogEntity} instance which targets the InspectionActionLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionActionLogEntity> InspectionActionLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionActionLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionFindingEntity} instance which targets the InspectionFinding Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity> InspectionFinding { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionFindingTypeEntity} instance which targets the InspectionFindingType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingTypeEntity> InspectionFindingType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionOMVScreeningEntity} instance which targets the InspectionOMVScreening Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningEntity> InspectionOMVScreening { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionOMVScreeningTypeEntity} instance which targets the InspectionOMVScreeningType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningTypeEntity> InspectionOMVScreeningType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{InspectionTypeEntity} instance which targets the InspectionType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity> InspectionType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceClaimActionAuditLogEntity} instance which targets the InsuranceClaimActionAuditLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionAuditLogEntity> InsuranceClaimActionAuditLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionAuditLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceClaimActionsEntity} instance which targets the InsuranceClaimActions Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionsEntity> InsuranceClaimActions { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionsEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceClaimAuditLogEntity} instance which targets the InsuranceClaimAuditLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogEntity> InsuranceClaimAuditLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceClaimAuditLogTypeEntity} instance which targets the InsuranceClaimAuditLogType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogTypeEntity> InsuranceClaimAuditLogType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceClaimsEntity} instance which targets the InsuranceClaims Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity> InsuranceClaims { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>(); } }

		/// <summary>Creates a new EntityQuery{InsuranceTypeEntity} instance which targets the InsuranceType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceTypeEntity> InsuranceType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{LatestActualPositionEntityEntity} instance which targets the LatestActualPositionEntity Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestActualPositionEntityEntity> LatestActualPositionEntity { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestActualPositionEntityEntity>(); } }

		/// <summary>Creates a new EntityQuery{LatestVesselPositionEntity} instance which targets the LatestVesselPosition Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestVesselPositionEntity> LatestVesselPosition { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestVesselPositionEntity>(); } }

		/// <summary>Creates a new EntityQuery{MakerLinkEntity} instance which targets the MakerLink Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerLinkEntity> MakerLink { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerLinkEntity>(); } }

		/// <summary>Creates a new EntityQuery{MarineTreeNodeMappingEntity} instance which targets the MarineTreeNodeMapping Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity> MarineTreeNodeMapping { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity>(); } }

		/// <summary>Creates a new EntityQuery{MarineVesselMappingEntity} instance which targets the MarineVesselMapping Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselMappingEntity> MarineVesselMapping { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselMappingEntity>(); } }

		/// <summary>Creates a new EntityQuery{MstMainEngineEntity} instance which targets the MstMainEngine Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MstMainEngineEntity> MstMainEngine { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MstMainEngineEntity>(); } }

		/// <summary>Creates a new EntityQuery{NoonCommentEntity} instance which targets the NoonComment Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentEntity> NoonComment { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentEntity>(); } }

		/// <summary>Creates a new EntityQuery{NoonCommentCategoryReasonsEntity} instance which targets the NoonCommentCategoryReasons Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentCategoryReasonsEntity> NoonCommentCategoryReasons { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentCategoryReasonsEntity>(); } }

		/// <summary>Creates a new EntityQuery{OcimfSireAccountEntity} instance which targets the OcimfSireAccount Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfSireAccountEntity> OcimfSireAccount { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfSireAccountEntity>(); } }

		/// <summary>Creates a new EntityQuery{OcimfUploadLogEntity} instance which targets the OcimfUploadLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfUploadLogEntity> OcimfUploadLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfUploadLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{ParticularClasscodeEntity} instance which targets the ParticularClasscode Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularClasscodeEntity> ParticularClasscode { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularClasscodeEntity>(); } }

		/// <summary>Creates a new EntityQuery{ParticularSpecificEntity} instance which targets the ParticularSpecific Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificEntity> ParticularSpecific { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificEntity>(); } }

		/// <summary>Creates a new EntityQuery{ParticularSpecificValueEntity} instance which targets the ParticularSpecificValue Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificValueEntity> ParticularSpecificValue { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificValueEntity>(); } }

		/// <summary>Creates a new EntityQuery{ParticularTypeEntity} instance which targets the ParticularType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularTypeEntity> ParticularType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{PitchAndRollEntity} instance which targets the PitchAndRoll Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PitchAndRollEntity> PitchAndRoll { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PitchAndRollEntity>(); } }

		/// <summary>Creates a new EntityQuery{PortEntity} instance which targets the Port Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity> Port { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity>(); } }

		/// <summary>Creates a new EntityQuery{PortPlanningActivityCommentEntity} instance which targets the PortPlanningActivityComment Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortPlanningActivityCommentEntity> PortPlanningActivityComment { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortPlanningActivityCommentEntity>(); } }

		/// <summary>Creates a new EntityQuery{Pos24HrWeatherEntity} instance which targets the Pos24HrWeather Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.Pos24HrWeatherEntity> Pos24HrWeather { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.Pos24HrWeatherEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosactivitytypeEntity} instance which targets the Posactivitytype Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosactivitytypeEntity> Posactivitytype { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosactivitytypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosAttributeLookupEntity} instance which targets the PosAttributeLookup Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAttributeLookupEntity> PosAttributeLookup { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAttributeLookupEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosAuditLogEntity} instance which targets the PosAuditLog Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAuditLogEntity> PosAuditLog { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAuditLogEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosAuditLogEventTypeEntity} instance which targets the PosAuditLogEventType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAuditLogEventTypeEntity> PosAuditLogEventType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAuditLogEventTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosbarmovementEntity} instance which targets the Posbarmovement Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosbarmovementEntity> Posbarmovement { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosbarmovementEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosBunkerEntity} instance which targets the PosBunker Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity> PosBunker { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity>(); } }

		/// <summary>Creates a new EntityQuery{POSBunkerTankDetailEntity} instance which targets the POSBunkerTankDetail Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSBunkerTankDetailEntity> POSBunkerTankDetail { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSBunkerTankDetailEntity>(); } }

		/// <summary>Creates a new EntityQuery{PoscargoEntity} instance which targets the Poscargo Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoscargoEntity> Poscargo { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoscargoEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosCargoTypeEntity} instance which targets the PosCargoType Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosCargoTypeEntity> PosCargoType { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosCargoTypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosCharterHistoryEntity} instance which targets the PosCharterHistory Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosCharterHistoryEntity> PosCharterHistory { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosCharterHistoryEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosetahistoryEntity} instance which targets the Posetahistory Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosetahistoryEntity> Posetahistory { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosetahistoryEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosExternalMappingEntity} instance which targets the PosExternalMapping Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosExternalMappingEntity> PosExternalMapping { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosExternalMappingEntity>(); } }

		/// <summary>Creates a new EntityQuery{PoslistEntity} instance which targets the Poslist Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity> Poslist { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosPort24HrWeatherEntity} instance which targets the PosPort24HrWeather Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPort24HrWeatherEntity> PosPort24HrWeather { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPort24HrWeatherEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosporteventEntity} instance which targets the Posportevent Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity> Posportevent { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosPortEventAttributeDataEntity} instance which targets the PosPortEventAttributeData Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeDataEntity> PosPortEventAttributeData { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeDataEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosPortEventAttributeMappingEntity} instance which targets the PosPortEventAttributeMapping Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeMappingEntity> PosPortEventAttributeMapping { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPortEventAttributeMappingEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosportfacttypeEntity} instance which targets the Posportfacttype Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosportfacttypeEntity> Posportfacttype { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosportfacttypeEntity>(); } }

		/// <summary>Creates a new EntityQuery{POSPortPlanningActivityEntity} instance which targets the POSPortPlanningActivity Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity> POSPortPlanningActivity { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(); } }

		/// <summary>Creates a new EntityQuery{PosportrepEntity} instance which targets the Posportrep Entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosportrepEntity> Posportrep { get { return Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosportrepEntity>(); } }
	}
}
