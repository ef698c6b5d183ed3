using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>
	/// Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.
	/// </summary>
	public partial class LinqMetaData:ILinqMetaData
	{
		/// <summary>Returns a new DataSource for the CmpAttachedEntity instances</summary>
		public DataSource2<CmpAttachedEntity> CmpAttached
		{
			// Every read of this property builds a new DataSource2 and a new ElementCreator, so
			// cache the result in a local if one query needs it more than once. Two reads give two
			// separate sources that share the same adapter, function mappings and context fields.
			get { return new DataSource2<CmpAttachedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CmpAuditLogEntity instances</summary>
		public DataSource2<CmpAuditLogEntity> CmpAuditLog
		{
			// The query is not run here. LLBLGen Pro runs it through _adapterToUse only when the
			// LINQ expression is enumerated or a terminal operator such as ToList, First or Count
			// is called.
			get { return new DataSource2<CmpAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CmpblockedEntity instances</summary>
		public DataSource2<CmpblockedEntity> Cmpblocked
		{
			// Because _adapterToUse is passed in rather than created, every query from this class
			// runs on that one adapter and in whatever transaction it holds.
			get { return new DataSource2<CmpblockedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CmpcurrEntity instances</summary>
		public DataSource2<CmpcurrEntity> Cmpcurr
		{
			// Passing _contextToUse lets entities fetched here join that context, so a row read
			// through several properties can come back as one shared entity instance, not as
			// separate copies.
			get { return new DataSource2<CmpcurrEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CmpGroupAssociateEntity instances</summary>
		public DataSource2<CmpGroupAssociateEntity> CmpGroupAssociate
		{
			// _customFunctionMappings is passed to every source, so a mapped method call works the
			// same way in a query from any property of this class.
			get { return new DataSource2<CmpGroupAssociateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyEntity instances</summary>
		public DataSource2<CompanyEntity> Company
		{
			// All properties below follow this same pattern. A new property must pass the same
			// four arguments in the same order, or its queries will run outside the shared adapter
			// and context.
			get { return new DataSource2<CompanyEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyBankEntity instances</summary>
		public DataSource2<CompanyBankEntity> CompanyBank
		{
			// Only the entity type changes between these getters. The element type of the returned
			// source must match the entity the property name refers to, or queries will select
			// from the wrong table.
			get { return new DataSource2<CompanyBankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyCertificateEntity instances</summary>
		public DataSource2<CompanyCertificateEntity> CompanyCertificate
		{
			get { return new DataSource2<CompanyCertificateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyContactEntity instances</summary>
		public DataSource2<CompanyContactEntity> CompanyContact
		{
			get { return new DataSource2<CompanyContactEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyPaymentEntity instances</summary>
		public DataSource2<CompanyPaymentEntity> CompanyPayment
		{
			get { return new DataSource2<CompanyPaymentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyRelationEntity instances</summary>
		public DataSource2<CompanyRelationEntity> CompanyRelation
		{
			get { return new DataSource2<CompanyRelationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyVettingDetailEntity instances</summary>
		public DataSource2<CompanyVettingDetailEntity> CompanyVettingDetail
		{
			get { return new DataSource2<CompanyVettingDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompanyVettingTitleAuditLogEntity instances</summary>
		public DataSource2<CompanyVettingTitleAuditLogEntity> CompanyVettingTitleAuditLog
		{
			get { return new DataSource2<CompanyVettingTitleAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompservEntity instances</summary>
		public DataSource2<CompservEntity> Compserv
		{
			// Compserv and CompServHistory differ only in case and suffix. Check the generic
			// argument when choosing between them, because the compiler accepts either in a query.
			get { return new DataSource2<CompservEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompServHistoryEntity instances</summary>
		public DataSource2<CompServHistoryEntity> CompServHistory
		{
			get { return new DataSource2<CompServHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CompServStagingEntity instances</summary>
		public DataSource2<CompServStagingEntity> CompServStaging
		{
			get { return new DataSource2<CompServStagingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the ComptypeEntity instances</summary>
		public DataSource2<ComptypeEntity> Comptype
		{
			get { return new DataSource2<ComptypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the IBANRequestsHistoryEntity instances</summary>
		public DataSource2<IBANRequestsHistoryEntity> IBANRequestsHistory
		{
			// A new ElementCreator is made on every call, so query sources never share
			// element-creation state across property reads.
			get { return new DataSource2<IBANRequestsHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the UserVettingCategoryEntity instances</summary>
		public DataSource2<UserVettingCategoryEntity> UserVettingCategory
		{
			get { return new DataSource2<UserVettingCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingAttributeLookupEntity instances</summary>
		public DataSource2<VettingAttributeLookupEntity> VettingAttributeLookup
		{
			get { return new DataSource2<VettingAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingCategoryEntity instances</summary>
		public DataSource2<VettingCategoryEntity> VettingCategory
		{
			get { return new DataSource2<VettingCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingCategoryServiceEntity instances</summary>
		public DataSource2<VettingCategoryServiceEntity> VettingCategoryService
		{
			get { return new DataSource2<VettingCategoryServiceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingCategorySignOffRoleEntity instances</summary>
		public DataSource2<VettingCategorySignOffRoleEntity> VettingCategorySignOffRole
		{
			get { return new DataSource2<VettingCategorySignOffRoleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingRequestEntity instances</summary>
		public DataSource2<VettingRequestEntity> VettingRequest
		{
			get { return new DataSource2<VettingRequestEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingRequestCategoryEntity instances</summary>
		public DataSource2<VettingRequestCategoryEntity> VettingRequestCategory
		{
			get { return new DataSource2<VettingRequestCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the VettingTemplateEntity instances</summary>
		public DataSource2<VettingTemplateEntity> VettingTemplate
		{
			get { return new DataSource2<VettingTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the ViXcompanyEntity instances</summary>
		public DataSource2<ViXcompanyEntity> ViXcompany
		{
			// ViXcompany, ViXCompServ and ViXrequestAudit are kept with their existing casing.
			// Renaming one breaks every query that refers to it by name.
			get { return new DataSource2<ViXcompanyEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the ViXCompServEntity instances</summary>
		public DataSource2<ViXCompServEntity> ViXCompServ
		{
			get { return new DataSource2<ViXCompServEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the ViXrequestAuditEntity instances</summary>
		public DataSource2<ViXrequestAuditEntity> ViXrequestAudit
		{
			get { return new DataSource2<ViXrequestAuditEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixComplianceEntity instances</summary>
		public DataSource2<CrewTrainingMatrixComplianceEntity> CrewTrainingMatrixCompliance
		{
			get { return new DataSource2<CrewTrainingMatrixComplianceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixDocumentEquivalentEntity instances</summary>
		public DataSource2<CrewTrainingMatrixDocumentEquivalentEntity> CrewTrainingMatrixDocumentEquivalent
		{
			get { return new DataSource2<CrewTrainingMatrixDocumentEquivalentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixDocumentNoteEntity instances</summary>
		public DataSource2<CrewTrainingMatrixDocumentNoteEntity> CrewTrainingMatrixDocumentNote
		{
			get { return new DataSource2<CrewTrainingMatrixDocumentNoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixFlagDocumentChildEntity instances</summary>
		public DataSource2<CrewTrainingMatrixFlagDocumentChildEntity> CrewTrainingMatrixFlagDocumentChild
		{
			get { return new DataSource2<CrewTrainingMatrixFlagDocumentChildEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixFlagDocumentParentEntity instances</summary>
		public DataSource2<CrewTrainingMatrixFlagDocumentParentEntity> CrewTrainingMatrixFlagDocumentParent
		{
			get { return new DataSource2<CrewTrainingMatrixFlagDocumentParentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixHeaderEntity instances</summary>
		public DataSource2<CrewTrainingMatrixHeaderEntity> CrewTrainingMatrixHeader
		{
			get { return new DataSource2<CrewTrainingMatrixHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixHeaderTemplateEntity instances</summary>
		public DataSource2<CrewTrainingMatrixHeaderTemplateEntity> CrewTrainingMatrixHeaderTemplate
		{
			get { return new DataSource2<CrewTrainingMatrixHeaderTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixItemEntity instances</summary>
		public DataSource2<CrewTrainingMatrixItemEntity> CrewTrainingMatrixItem
		{
			get { return new DataSource2<CrewTrainingMatrixItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixItemFlagEntity instances</summary>
		public DataSource2<CrewTrainingMatrixItemFlagEntity> CrewTrainingMatrixItemFlag
		{
			get { return new DataSource2<CrewTrainingMatrixItemFlagEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixItemSubstitutionEntity instances</summary>
		public DataSource2<CrewTrainingMatrixItemSubstitutionEntity> CrewTrainingMatrixItemSubstitution
		{
			get { return new DataSource2<CrewTrainingMatrixItemSubstitutionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixTemplateEntity instances</summary>
		public DataSource2<CrewTrainingMatrixTemplateEntity> CrewTrainingMatrixTemplate
		{
			get { return new DataSource2<CrewTrainingMatrixTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewTrainingMatrixTemplateTypeEntity instances</summary>
		public DataSource2<CrewTrainingMatrixTemplateTypeEntity> CrewTrainingMatrixTemplateType
		{
			get { return new DataSource2<CrewTrainingMatrixTemplateTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrwtrainingMatrixTemplateDateEntity instances</summary>
		public DataSource2<CrwtrainingMatrixTemplateDateEntity> CrwtrainingMatrixTemplateDate
		{
			// Crwtraining differs in spelling from the CrewTrainingMatrix properties above. It is
			// a separate name, so look for its uses under this exact spelling.
			get { return new DataSource2<CrwtrainingMatrixTemplateDateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the ApiLogonEntity instances</summary>
		public DataSource2<ApiLogonEntity> ApiLogon
		{
			get { return new DataSource2<ApiLogonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CmoUserVesselFleetEntityEntity instances</summary>
		public DataSource2<CmoUserVesselFleetEntityEntity> CmoUserVesselFleetEntity
		{
			// The doubled Entity suffix on the type is part of its name and must stay so that the
			// type resolves.
			get { return new DataSource2<CmoUserVesselFleetEntityEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CountrySubDivisionISOCodeEntity instances</summary>
		public DataSource2<CountrySubDivisionISOCodeEntity> CountrySubDivisionISOCode
		{
			get { return new DataSource2<CountrySubDivisionISOCodeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewAbbyyProcessedEntity instances</summary>
		public DataSource2<CrewAbbyyProcessedEntity> CrewAbbyyProcessed
		{
			get { return new DataSource2<CrewAbbyyProcessedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewAbbyyResultEntity instances</summary>
		public DataSource2<CrewAbbyyResultEntity> CrewAbbyyResult
		{
			get { return new DataSource2<CrewAbbyyResultEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewAbbyySentEntity instances</summary>
		public DataSource2<CrewAbbyySentEntity> CrewAbbyySent
		{
			get { return new DataSource2<CrewAbbyySentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns a new DataSource for the CrewAddressEntity instances</summary>
		public DataSource2<CrewAddressEntity> CrewAddress
		{
			// A property added below this one must still sit inside this partial class, so that it
			// can use the adapter, mappings and context fields of LinqMetaData.
			get { return new DataSource2<CrewAddressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

	}
}
