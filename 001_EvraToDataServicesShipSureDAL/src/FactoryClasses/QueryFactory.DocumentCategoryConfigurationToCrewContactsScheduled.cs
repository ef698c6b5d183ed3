using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory subclass to produce query instances typed to the entities in the model for which this factory was generated. </summary>
	public partial class QueryFactory
	{
		/// <summary> Creates a new EntityQuery for the DocumentCategoryConfigurationEntity type.</summary>
		public EntityQuery<DocumentCategoryConfigurationEntity> DocumentCategoryConfiguration {get { return this.Create<DocumentCategoryConfigurationEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ThumbnailEntity type.</summary>
		public EntityQuery<ThumbnailEntity> Thumbnail {get { return this.Create<ThumbnailEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmpAttachedEntity type.</summary>
		public EntityQuery<CmpAttachedEntity> CmpAttached {get { return this.Create<CmpAttachedEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmpAuditLogEntity type.</summary>
		public EntityQuery<CmpAuditLogEntity> CmpAuditLog {get { return this.Create<CmpAuditLogEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmpblockedEntity type.</summary>
		public EntityQuery<CmpblockedEntity> Cmpblocked {get { return this.Create<CmpblockedEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmpcurrEntity type.</summary>
		public EntityQuery<CmpcurrEntity> Cmpcurr {get { return this.Create<CmpcurrEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmpGroupAssociateEntity type.</summary>
		public EntityQuery<CmpGroupAssociateEntity> CmpGroupAssociate {get { return this.Create<CmpGroupAssociateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyEntity type.</summary>
		public EntityQuery<CompanyEntity> Company {get { return this.Create<CompanyEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyBankEntity type.</summary>
		public EntityQuery<CompanyBankEntity> CompanyBank {get { return this.Create<CompanyBankEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyCertificateEntity type.</summary>
		public EntityQuery<CompanyCertificateEntity> CompanyCertificate {get { return this.Create<CompanyCertificateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyContactEntity type.</summary>
		public EntityQuery<CompanyContactEntity> CompanyContact {get { return this.Create<CompanyContactEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyPaymentEntity type.</summary>
		public EntityQuery<CompanyPaymentEntity> CompanyPayment {get { return this.Create<CompanyPaymentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyRelationEntity type.</summary>
		public EntityQuery<CompanyRelationEntity> CompanyRelation {get { return this.Create<CompanyRelationEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyVettingDetailEntity type.</summary>
		public EntityQuery<CompanyVettingDetailEntity> CompanyVettingDetail {get { return this.Create<CompanyVettingDetailEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompanyVettingTitleAuditLogEntity type.</summary>
		public EntityQuery<CompanyVettingTitleAuditLogEntity> CompanyVettingTitleAuditLog {get { return this.Create<CompanyVettingTitleAuditLogEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompservEntity type.</summary>
		public EntityQuery<CompservEntity> Compserv {get { return this.Create<CompservEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompServHistoryEntity type.</summary>
		public EntityQuery<CompServHistoryEntity> CompServHistory {get { return this.Create<CompServHistoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CompServStagingEntity type.</summary>
		public EntityQuery<CompServStagingEntity> CompServStaging {get { return this.Create<CompServStagingEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ComptypeEntity type.</summary>
		public EntityQuery<ComptypeEntity> Comptype {get { return this.Create<ComptypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the IBANRequestsHistoryEntity type.</summary>
		public EntityQuery<IBANRequestsHistoryEntity> IBANRequestsHistory {get { return this.Create<IBANRequestsHistoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the UserVettingCategoryEntity type.</summary>
		public EntityQuery<UserVettingCategoryEntity> UserVettingCategory {get { return this.Create<UserVettingCategoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingAttributeLookupEntity type.</summary>
		public EntityQuery<VettingAttributeLookupEntity> VettingAttributeLookup {get { return this.Create<VettingAttributeLookupEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingCategoryEntity type.</summary>
		public EntityQuery<VettingCategoryEntity> VettingCategory {get { return this.Create<VettingCategoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingCategoryServiceEntity type.</summary>
		public EntityQuery<VettingCategoryServiceEntity> VettingCategoryService {get { return this.Create<VettingCategoryServiceEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingCategorySignOffRoleEntity type.</summary>
		public EntityQuery<VettingCategorySignOffRoleEntity> VettingCategorySignOffRole {get { return this.Create<VettingCategorySignOffRoleEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingRequestEntity type.</summary>
		public EntityQuery<VettingRequestEntity> VettingRequest {get { return this.Create<VettingRequestEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingRequestCategoryEntity type.</summary>
		public EntityQuery<VettingRequestCategoryEntity> VettingRequestCategory {get { return this.Create<VettingRequestCategoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the VettingTemplateEntity type.</summary>
		public EntityQuery<VettingTemplateEntity> VettingTemplate {get { return this.Create<VettingTemplateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ViXcompanyEntity type.</summary>
		public EntityQuery<ViXcompanyEntity> ViXcompany {get { return this.Create<ViXcompanyEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ViXCompServEntity type.</summary>
		public EntityQuery<ViXCompServEntity> ViXCompServ {get { return this.Create<ViXCompServEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ViXrequestAuditEntity type.</summary>
		public EntityQuery<ViXrequestAuditEntity> ViXrequestAudit {get { return this.Create<ViXrequestAuditEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixComplianceEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixComplianceEntity> CrewTrainingMatrixCompliance {get { return this.Create<CrewTrainingMatrixComplianceEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixDocumentEquivalentEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixDocumentEquivalentEntity> CrewTrainingMatrixDocumentEquivalent {get { return this.Create<CrewTrainingMatrixDocumentEquivalentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixDocumentNoteEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixDocumentNoteEntity> CrewTrainingMatrixDocumentNote {get { return this.Create<CrewTrainingMatrixDocumentNoteEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixFlagDocumentChildEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixFlagDocumentChildEntity> CrewTrainingMatrixFlagDocumentChild {get { return this.Create<CrewTrainingMatrixFlagDocumentChildEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixFlagDocumentParentEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixFlagDocumentParentEntity> CrewTrainingMatrixFlagDocumentParent {get { return this.Create<CrewTrainingMatrixFlagDocumentParentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixHeaderEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixHeaderEntity> CrewTrainingMatrixHeader {get { return this.Create<CrewTrainingMatrixHeaderEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixHeaderTemplateEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixHeaderTemplateEntity> CrewTrainingMatrixHeaderTemplate {get { return this.Create<CrewTrainingMatrixHeaderTemplateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixItemEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixItemEntity> CrewTrainingMatrixItem {get { return this.Create<CrewTrainingMatrixItemEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixItemFlagEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixItemFlagEntity> CrewTrainingMatrixItemFlag {get { return this.Create<CrewTrainingMatrixItemFlagEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixItemSubstitutionEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixItemSubstitutionEntity> CrewTrainingMatrixItemSubstitution {get { return this.Create<CrewTrainingMatrixItemSubstitutionEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixTemplateEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixTemplateEntity> CrewTrainingMatrixTemplate {get { return this.Create<CrewTrainingMatrixTemplateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewTrainingMatrixTemplateTypeEntity type.</summary>
		public EntityQuery<CrewTrainingMatrixTemplateTypeEntity> CrewTrainingMatrixTemplateType {get { return this.Create<CrewTrainingMatrixTemplateTypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrwtrainingMatrixTemplateDateEntity type.</summary>
		public EntityQuery<CrwtrainingMatrixTemplateDateEntity> CrwtrainingMatrixTemplateDate {get { return this.Create<CrwtrainingMatrixTemplateDateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the ApiLogonEntity type.</summary>
		public EntityQuery<ApiLogonEntity> ApiLogon {get { return this.Create<ApiLogonEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CmoUserVesselFleetEntityEntity type.</summary>
		public EntityQuery<CmoUserVesselFleetEntityEntity> CmoUserVesselFleetEntity {get { return this.Create<CmoUserVesselFleetEntityEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CountrySubDivisionISOCodeEntity type.</summary>
		public EntityQuery<CountrySubDivisionISOCodeEntity> CountrySubDivisionISOCode {get { return this.Create<CountrySubDivisionISOCodeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAbbyyProcessedEntity type.</summary>
		public EntityQuery<CrewAbbyyProcessedEntity> CrewAbbyyProcessed {get { return this.Create<CrewAbbyyProcessedEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAbbyyResultEntity type.</summary>
		public EntityQuery<CrewAbbyyResultEntity> CrewAbbyyResult {get { return this.Create<CrewAbbyyResultEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAbbyySentEntity type.</summary>
		public EntityQuery<CrewAbbyySentEntity> CrewAbbyySent {get { return this.Create<CrewAbbyySentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAddressEntity type.</summary>
		public EntityQuery<CrewAddressEntity> CrewAddress {get { return this.Create<CrewAddressEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAgentDetailEntity type.</summary>
		public EntityQuery<CrewAgentDetailEntity> CrewAgentDetail {get { return this.Create<CrewAgentDetailEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAllotmentEntity type.</summary>
		public EntityQuery<CrewAllotmentEntity> CrewAllotment {get { return this.Create<CrewAllotmentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAllotment2Entity type.</summary>
		public EntityQuery<CrewAllotment2Entity> CrewAllotment2 {get { return this.Create<CrewAllotment2Entity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAllotmentsBankEntity type.</summary>
		public EntityQuery<CrewAllotmentsBankEntity> CrewAllotmentsBank {get { return this.Create<CrewAllotmentsBankEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAllotmentStatusEntity type.</summary>
		public EntityQuery<CrewAllotmentStatusEntity> CrewAllotmentStatus {get { return this.Create<CrewAllotmentStatusEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalEntity type.</summary>
		public EntityQuery<CrewAppraisalEntity> CrewAppraisal {get { return this.Create<CrewAppraisalEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalPromoteEntity type.</summary>
		public EntityQuery<CrewAppraisalPromoteEntity> CrewAppraisalPromote {get { return this.Create<CrewAppraisalPromoteEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalQuestionEntity type.</summary>
		public EntityQuery<CrewAppraisalQuestionEntity> CrewAppraisalQuestion {get { return this.Create<CrewAppraisalQuestionEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalResultEntity type.</summary>
		public EntityQuery<CrewAppraisalResultEntity> CrewAppraisalResult {get { return this.Create<CrewAppraisalResultEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalTemplateEntity type.</summary>
		public EntityQuery<CrewAppraisalTemplateEntity> CrewAppraisalTemplate {get { return this.Create<CrewAppraisalTemplateEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAppraisalTypeEntity type.</summary>
		public EntityQuery<CrewAppraisalTypeEntity> CrewAppraisalType {get { return this.Create<CrewAppraisalTypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewApprovalMemoEntity type.</summary>
		public EntityQuery<CrewApprovalMemoEntity> CrewApprovalMemo {get { return this.Create<CrewApprovalMemoEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewArchiveDocumentEntity type.</summary>
		public EntityQuery<CrewArchiveDocumentEntity> CrewArchiveDocument {get { return this.Create<CrewArchiveDocumentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAssignmentEntity type.</summary>
		public EntityQuery<CrewAssignmentEntity> CrewAssignment {get { return this.Create<CrewAssignmentEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAssignmentNotificationEntity type.</summary>
		public EntityQuery<CrewAssignmentNotificationEntity> CrewAssignmentNotification {get { return this.Create<CrewAssignmentNotificationEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAssignmentNotificationRejectReasonEntity type.</summary>
		public EntityQuery<CrewAssignmentNotificationRejectReasonEntity> CrewAssignmentNotificationRejectReason {get { return this.Create<CrewAssignmentNotificationRejectReasonEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAssignmentStatusEntity type.</summary>
		public EntityQuery<CrewAssignmentStatusEntity> CrewAssignmentStatus {get { return this.Create<CrewAssignmentStatusEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAttachmentSubTypeEntity type.</summary>
		public EntityQuery<CrewAttachmentSubTypeEntity> CrewAttachmentSubType {get { return this.Create<CrewAttachmentSubTypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAttributeEntity type.</summary>
		public EntityQuery<CrewAttributeEntity> CrewAttribute {get { return this.Create<CrewAttributeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAttributeLookupValueEntity type.</summary>
		public EntityQuery<CrewAttributeLookupValueEntity> CrewAttributeLookupValue {get { return this.Create<CrewAttributeLookupValueEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAttributeTypeEntity type.</summary>
		public EntityQuery<CrewAttributeTypeEntity> CrewAttributeType {get { return this.Create<CrewAttributeTypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAttributeValueEntity type.</summary>
		public EntityQuery<CrewAttributeValueEntity> CrewAttributeValue {get { return this.Create<CrewAttributeValueEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAuditLogEventEntity type.</summary>
		public EntityQuery<CrewAuditLogEventEntity> CrewAuditLogEvent {get { return this.Create<CrewAuditLogEventEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAvailabilityNotificationEntity type.</summary>
		public EntityQuery<CrewAvailabilityNotificationEntity> CrewAvailabilityNotification {get { return this.Create<CrewAvailabilityNotificationEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewAvailabilityNotificationHistoryEntity type.</summary>
		public EntityQuery<CrewAvailabilityNotificationHistoryEntity> CrewAvailabilityNotificationHistory {get { return this.Create<CrewAvailabilityNotificationHistoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewBankValidationEntity type.</summary>
		public EntityQuery<CrewBankValidationEntity> CrewBankValidation {get { return this.Create<CrewBankValidationEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewBoilerSuitEntity type.</summary>
		public EntityQuery<CrewBoilerSuitEntity> CrewBoilerSuit {get { return this.Create<CrewBoilerSuitEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCentralisedRequestEntity type.</summary>
		public EntityQuery<CrewCentralisedRequestEntity> CrewCentralisedRequest {get { return this.Create<CrewCentralisedRequestEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCentralisedRequestMemoEntity type.</summary>
		public EntityQuery<CrewCentralisedRequestMemoEntity> CrewCentralisedRequestMemo {get { return this.Create<CrewCentralisedRequestMemoEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCentralisedRequestPoolTypeMapEntity type.</summary>
		public EntityQuery<CrewCentralisedRequestPoolTypeMapEntity> CrewCentralisedRequestPoolTypeMap {get { return this.Create<CrewCentralisedRequestPoolTypeMapEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCentralisedRequestRequirementEntity type.</summary>
		public EntityQuery<CrewCentralisedRequestRequirementEntity> CrewCentralisedRequestRequirement {get { return this.Create<CrewCentralisedRequestRequirementEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewClientUserMapEntity type.</summary>
		public EntityQuery<CrewClientUserMapEntity> CrewClientUserMap {get { return this.Create<CrewClientUserMapEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCLVesCrewListAttributeEntity type.</summary>
		public EntityQuery<CrewCLVesCrewListAttributeEntity> CrewCLVesCrewListAttribute {get { return this.Create<CrewCLVesCrewListAttributeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCombinedExperienceRankMapEntity type.</summary>
		public EntityQuery<CrewCombinedExperienceRankMapEntity> CrewCombinedExperienceRankMap {get { return this.Create<CrewCombinedExperienceRankMapEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCommunicationTypeEntity type.</summary>
		public EntityQuery<CrewCommunicationTypeEntity> CrewCommunicationType {get { return this.Create<CrewCommunicationTypeEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewCompatibilityEntity type.</summary>
		public EntityQuery<CrewCompatibilityEntity> CrewCompatibility {get { return this.Create<CrewCompatibilityEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewContactActionEntity type.</summary>
		public EntityQuery<CrewContactActionEntity> CrewContactAction {get { return this.Create<CrewContactActionEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewContactDetailEntity type.</summary>
		public EntityQuery<CrewContactDetailEntity> CrewContactDetail {get { return this.Create<CrewContactDetailEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewContactHistoryEntity type.</summary>
		public EntityQuery<CrewContactHistoryEntity> CrewContactHistory {get { return this.Create<CrewContactHistoryEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewContactReasonEntity type.</summary>
		public EntityQuery<CrewContactReasonEntity> CrewContactReason {get { return this.Create<CrewContactReasonEntity>(); } }
		/// <summary> Creates a new EntityQuery for the CrewContactsScheduledEntity type.</summary>
		public EntityQuery<CrewContactsScheduledEntity> CrewContactsScheduled {get { return this.Create<CrewContactsScheduledEntity>(); } }
	}
}
