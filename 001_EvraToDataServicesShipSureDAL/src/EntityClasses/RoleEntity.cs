/*
 * Represents one Role record in an LLBLGen Pro data layer. It holds a collection field for each
 * set of related entities, a single reference to a related ModuleEntity, two static property
 * tables shared by every instance, and a per-instance map of validation rules. Every public
 * constructor calls InitClassEmpty with some mix of a validator and a fields object, and the
 * key-taking constructors then assign RoleIdentifier. Deserialization reads the collections and
 * the module back from SerializationInfo only when the serialization optimization is not Fast,
 * then re-attaches the module's AfterSave handler and runs the base fixup. When the foreign key
 * StartupModuleIdentifier changes, the override calls DesetupSyncModule; every other field change
 * goes to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Role'.<br/><br/></summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>
		/// Each EntityCollection field from here down holds the related entities of one relation.
		/// The field's exact name is also the key the deserialization constructor passes to
		/// info.GetValue, so renaming a field without changing that string breaks reading of
		/// streams that used the old name.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccCompanyAuditLogEntity> _accCompanyAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity> _accountingCompanyMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity> _clientChartAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity> _companyBankAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity> _controllerAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAuxFlagMaintainanceAuditLogEntity> _fNAuxFlagMaintainanceAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfixedAssetAuditLogEntity> _fnfixedAssetAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity> _fnglreportDefinitionAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity> _generalLedgerAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity> _generalLedgerMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity> _generalLedgerNotes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OperatingChartAuditLogEntity> _operatingChartAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity> _vesselSalesInvoiceAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity> _budgetAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity> _budgetChartTemplateDetMappingSecurityRoles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity> _catalogAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueAuditLogEntity> _catalogueAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity> _entCatalogAuditLogs;
		/// <summary>
		/// The field name _companyAuditLogs does not follow its element type CmpAuditLogEntity. The
		/// serialization key follows the field name, not the type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity> _companyAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity> _companyVettingTitleAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingCategorySignOffRoleEntity> _vettingCategorySignOffRoles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity> _vettingRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity> _vettingTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity> _crewDetailsChangeLogs;
		/// <summary>
		/// The field name uses the plural Matrices while the element type uses Matrix. Code that
		/// looks the field up by string must use the name exactly as written here.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity> _crewTrainingMatricesComplianceDetailsChangeLog;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> _currencyHistories;
		/// <summary>
		/// _currencyHistories, _currencyHistories_ and _currencyHistories__ all hold
		/// CurrencyHistoryEntity and differ only by trailing underscores. The type alone cannot
		/// tell them apart, so pick the field by its full name.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> _currencyHistories_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> _currencyHistories__;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity> _defectWorkOrderRescheduleds;
		/// <summary>
		/// This field holds the same type as the one above it. The trailing 1 is the only
		/// difference and is part of its serialization key.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity> _defectWorkOrderRescheduleds1;
		/// <summary>
		/// The ApprovedBy and RequestedBy fields share the element type
		/// VesDrillCampaignRescheduledEntity. They are two distinct collections, and only their
		/// name suffixes keep them apart.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> _vesDrillCampaignRescheduledsApprovedBy;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> _vesDrillCampaignRescheduledsRequestedBy;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds;
		/// <summary>
		/// As with the defect work order pair, this field repeats the element type of the line
		/// above and is distinguished only by the trailing 1.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity> _vesInspectionOfficeReviewers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAJobApproverDetailEntity> _jSAJobApproverDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity> _vesselTorvalixJobApproverRoleMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds;
		/// <summary>
		/// The third pair of same-typed collections, separated only by the suffix 1. A swap between
		/// the two would still compile and cast without error.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity> _orderAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity> _orderAuthorisations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> _orderNotes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupPermissionEntity> _reportGroupPermissions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptAuditEventLogEntity> _rptAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptReportRolePermissionEntity> _rptReportRolePermissions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControlRolePermissionEntity> _controlRolePermissions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ModuleRolePermissionEntity> _moduleRolePermissions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity> _secMenuRoleRights;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity> _secRoleCrwRankMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity> _securedUserRoles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity> _vesselCertificateAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateLogEntity> _vesselCertificateLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity> _vesselCertLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		/// <summary>
		/// Unlike the collections, this is a single related entity and may be null. The
		/// deserialization constructor checks for null before attaching to its AfterSave event.
		/// </summary>
		private ModuleEntity _module;
		/// <summary>
		/// Static, so one dictionary serves every RoleEntity. The static constructor runs
		/// SetupCustomPropertyHashtables before either static dictionary can first be used.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Outer dictionary keyed by a string, whose values are their own string-to-string maps.
		/// Being static, it is shared by all instances.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;	
		private bool _isValid;
		
		/// <summary>
		/// A static constructor runs once per type, before the first instance is created or any
		/// static member is used. If SetupCustomPropertyHashtables throws, every later use of
		/// RoleEntity fails with a TypeInitializationException.
		/// </summary>
		static RoleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Per-instance map from a string key to a function returning a string. It is readonly, so
		/// it can be replaced only in an initializer or a constructor, which is why the
		/// deserialization constructor may assign it again.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> Initializes a new instance of the <see cref="RoleEntity"/> class.</summary>
		public RoleEntity():base("RoleEntity")
		{
			// Passes no validator and no fields object. The public constructors differ only in
			// these two arguments: parameterless gives (null, null), the fields overload gives
			// (null, fields), and the validator overload gives (validator, null).
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="RoleEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RoleEntity(IEntityFields2 fields):base("RoleEntity")
		{
			// The supplied fields object goes in the second position, with no validator.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RoleEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this RoleEntity</param>
		public RoleEntity(IValidator validator):base("RoleEntity")
		{
			// The validator goes in the first position, with no fields object.
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="RoleEntity"/> class using a user-defined primary key.</summary>
		/// <param name="roleIdentifier">PK value for Role which data should be fetched into this Role object</param>
		public RoleEntity(System.String roleIdentifier):base("RoleEntity")
		{
			// Initialization runs first with no validator and no fields object. The key is set
			// only afterwards.
			InitClassEmpty(null, null);
			// Assigns the key through the property, so any logic in its setter runs. This
			// constructor only sets the key and does no fetching itself.
			this.RoleIdentifier = roleIdentifier;
		}

		/// <summary>Initializes a new instance of the <see cref="RoleEntity"/> class using a user-defined primary key.</summary>
		/// <param name="roleIdentifier">PK value for Role which data should be fetched into this Role object</param>
		/// <param name="validator">The custom validator object for this RoleEntity</param>
		public RoleEntity(System.String roleIdentifier, IValidator validator):base("RoleEntity")
		{
			// Same order as the single-argument key constructor, but the validator is passed into
			// InitClassEmpty before the key is set.
			InitClassEmpty(validator, null);
			this.RoleIdentifier = roleIdentifier;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RoleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule map always starts empty after deserialization. This constructor reads no
			// rules from info, so rules added before serialization do not come back through this
			// path.
			_validationRules = new Dictionary<string, Func<string>>();
			// When the optimization is Fast, this whole block is skipped. In that case no
			// collection and no _module is read here, no AfterSave handler is attached, and
			// FixupDeserialization is not called from this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetValue looks up the entry by name and returns an object, which is then cast. A
				// missing name raises SerializationException, a stored null comes back as a null
				// collection, and a stored value of another type fails the cast with
				// InvalidCastException.
				this._accCompanyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccCompanyAuditLogEntity>)info.GetValue("_accCompanyAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccCompanyAuditLogEntity>));
				this._accountingCompanyMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity>)info.GetValue("_accountingCompanyMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity>));
				this._clientChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>)info.GetValue("_clientChartAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>));
				this._companyBankAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity>)info.GetValue("_companyBankAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity>));
				this._controllerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>)info.GetValue("_controllerAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>));
				this._fNAuxFlagMaintainanceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAuxFlagMaintainanceAuditLogEntity>)info.GetValue("_fNAuxFlagMaintainanceAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAuxFlagMaintainanceAuditLogEntity>));
				this._fnfixedAssetAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfixedAssetAuditLogEntity>)info.GetValue("_fnfixedAssetAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfixedAssetAuditLogEntity>));
				this._fnglreportDefinitionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>)info.GetValue("_fnglreportDefinitionAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>));
				this._generalLedgerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity>)info.GetValue("_generalLedgerAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity>));
				this._generalLedgerMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity>)info.GetValue("_generalLedgerMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity>));
				this._generalLedgerNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity>)info.GetValue("_generalLedgerNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity>));
				this._generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>));
				this._operatingChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OperatingChartAuditLogEntity>)info.GetValue("_operatingChartAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OperatingChartAuditLogEntity>));
				this._vesselSalesInvoiceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity>)info.GetValue("_vesselSalesInvoiceAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity>));
				this._budgetAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity>)info.GetValue("_budgetAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity>));
				this._budgetChartTemplateDetMappingSecurityRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>)info.GetValue("_budgetChartTemplateDetMappingSecurityRoles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>));
				this._catalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>)info.GetValue("_catalogAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogAuditLogEntity>));
				this._catalogueAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueAuditLogEntity>)info.GetValue("_catalogueAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueAuditLogEntity>));
				this._entCatalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>)info.GetValue("_entCatalogAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>));
				// The key is "_companyAuditLogs" even though the element type is
				// CmpAuditLogEntity. The stream has to hold that exact name.
				this._companyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>)info.GetValue("_companyAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>));
				this._companyVettingTitleAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>)info.GetValue("_companyVettingTitleAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>));
				this._vettingCategorySignOffRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingCategorySignOffRoleEntity>)info.GetValue("_vettingCategorySignOffRoles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingCategorySignOffRoleEntity>));
				this._vettingRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>)info.GetValue("_vettingRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>));
				this._vettingTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity>)info.GetValue("_vettingTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingTemplateEntity>));
				this._crewDetailsChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>)info.GetValue("_crewDetailsChangeLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>));
				this._crewTrainingMatricesComplianceDetailsChangeLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>)info.GetValue("_crewTrainingMatricesComplianceDetailsChangeLog", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>));
				// These three reads differ only in how many underscores end the key. Because all
				// three hold CurrencyHistoryEntity, swapping two key strings would still cast and
				// silently assign the wrong collection.
				this._currencyHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>)info.GetValue("_currencyHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>));
				this._currencyHistories_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>)info.GetValue("_currencyHistories_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>));
				this._currencyHistories__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>)info.GetValue("_currencyHistories__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>));
				// Same pattern as the currency histories. Both keys hold
				// DefectWorkOrderRescheduledEntity, so a swapped key cannot be caught by the cast.
				this._defectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>)info.GetValue("_defectWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>));
				this._defectWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>)info.GetValue("_defectWorkOrderRescheduleds1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity>));
				// The ApprovedBy and RequestedBy keys both hold VesDrillCampaignRescheduledEntity.
				// Keep each key paired with its own field.
				this._vesDrillCampaignRescheduledsApprovedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)info.GetValue("_vesDrillCampaignRescheduledsApprovedBy", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>));
				this._vesDrillCampaignRescheduledsRequestedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)info.GetValue("_vesDrillCampaignRescheduledsRequestedBy", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>));
				// The third and fourth same-typed pairs follow: hotel defect work orders here,
				// then the ppm work order pair below. Each pair relies on the exact suffix in its
				// key.
				this._hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				this._hotelDefectWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				this._vesInspectionOfficeReviewers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>)info.GetValue("_vesInspectionOfficeReviewers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>));
				this._jSAJobApproverDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAJobApproverDetailEntity>)info.GetValue("_jSAJobApproverDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAJobApproverDetailEntity>));
				this._vesselTorvalixJobApproverRoleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>)info.GetValue("_vesselTorvalixJobApproverRoleMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>));
				this._ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>));
				this._ppmWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>));
				this._orderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>)info.GetValue("_orderAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>));
				this._orderAuthorisations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>)info.GetValue("_orderAuthorisations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>));
				this._orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)info.GetValue("_orderNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>));
				this._reportGroupPermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupPermissionEntity>)info.GetValue("_reportGroupPermissions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportGroupPermissionEntity>));
				this._rptAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptAuditEventLogEntity>)info.GetValue("_rptAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptAuditEventLogEntity>));
				this._rptReportRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptReportRolePermissionEntity>)info.GetValue("_rptReportRolePermissions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptReportRolePermissionEntity>));
				this._controlRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControlRolePermissionEntity>)info.GetValue("_controlRolePermissions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControlRolePermissionEntity>));
				this._moduleRolePermissions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ModuleRolePermissionEntity>)info.GetValue("_moduleRolePermissions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ModuleRolePermissionEntity>));
				this._secMenuRoleRights = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>)info.GetValue("_secMenuRoleRights", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>));
				this._secRoleCrwRankMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity>)info.GetValue("_secRoleCrwRankMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity>));
				this._securedUserRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>)info.GetValue("_securedUserRoles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>));
				this._vesselCertificateAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>)info.GetValue("_vesselCertificateAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>));
				this._vesselCertificateLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateLogEntity>)info.GetValue("_vesselCertificateLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateLogEntity>));
				this._vesselCertLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>)info.GetValue("_vesselCertLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>));
				this._pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				// The single related module is read last among the fields and cast to
				// ModuleEntity. It can come back null if none was stored.
				this._module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				// Skipping a null module avoids a NullReferenceException on the event subscription
				// below.
				if(this._module!= null)
				{
					// Subscribes this entity's OnEntityAfterSave to the restored module's
					// AfterSave event, so the handler runs whenever that module raises the event.
					// With no module, nothing is subscribed.
					this._module.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only in the non-Fast branch, and only after every collection and _module
				// has been assigned. Moving it above those reads would run the fixup while the
				// fields are still null.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity will optionally decouple itself from the related entity objects. It will also set the changed FK field to the value specified.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Casting an int to RoleFieldIndex does not check it against the enum members. An
			// index that matches no case simply takes the default branch.
			switch((RoleFieldIndex)fieldIndex)
			{
				// StartupModuleIdentifier is the only field handled here. For it,
				// DesetupSyncModule is called with (true, false), and the base implementation is
				// not called at all.
				case RoleFieldIndex.StartupModuleIdentifier:
					DesetupSyncModule(true, false);
					break;
				// Every other field index is passed unchanged to the base class. For example, a
				// change to any field other than StartupModuleIdentifier gets only the base
				// handling, and DesetupSyncModule is not called.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
