namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>element which represents an entity in persistence.</summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>Gets the related data of the associated entities.</summary>
		/// <returns>null if there is no data to return, or a dictionary of key-value pairs, where the key represents the name of the property (entityname+'.'+fieldname) and the value represents the value to store</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// The keys are the navigator names and must match the strings used with
			// GetRelationsForField and the prefetch paths below. A duplicate key makes Add throw
			// ArgumentException, so each navigator appears once. Values can be null when a
			// collection or the module was never loaded. The caller receives them as they are, not
			// as copies.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// This is the only single-entity entry; every other value is a collection.
			toReturn.Add("Module", _module);
			toReturn.Add("AccCompanyAuditLogs", _accCompanyAuditLogs);
			toReturn.Add("AccountingCompanyMemos", _accountingCompanyMemos);
			toReturn.Add("ClientChartAuditLogs", _clientChartAuditLogs);
			toReturn.Add("CompanyBankAuditLogs", _companyBankAuditLogs);
			toReturn.Add("ControllerAuditLogs", _controllerAuditLogs);
			toReturn.Add("FNAuxFlagMaintainanceAuditLogs", _fNAuxFlagMaintainanceAuditLogs);
			toReturn.Add("FnfixedAssetAuditLogs", _fnfixedAssetAuditLogs);
			toReturn.Add("FnglreportDefinitionAuditLogs", _fnglreportDefinitionAuditLogs);
			toReturn.Add("GeneralLedgerAuditLogs", _generalLedgerAuditLogs);
			toReturn.Add("GeneralLedgerMemos", _generalLedgerMemos);
			toReturn.Add("GeneralLedgerNotes", _generalLedgerNotes);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			toReturn.Add("OperatingChartAuditLogs", _operatingChartAuditLogs);
			toReturn.Add("VesselSalesInvoiceAuditLogs", _vesselSalesInvoiceAuditLogs);
			toReturn.Add("BudgetAuditLogs", _budgetAuditLogs);
			toReturn.Add("BudgetChartTemplateDetMappingSecurityRoles", _budgetChartTemplateDetMappingSecurityRoles);
			toReturn.Add("CatalogAuditLogs", _catalogAuditLogs);
			toReturn.Add("CatalogueAuditLogs", _catalogueAuditLogs);
			toReturn.Add("EntCatalogAuditLogs", _entCatalogAuditLogs);
			toReturn.Add("CompanyAuditLogs", _companyAuditLogs);
			toReturn.Add("CompanyVettingTitleAuditLogs", _companyVettingTitleAuditLogs);
			toReturn.Add("VettingCategorySignOffRoles", _vettingCategorySignOffRoles);
			toReturn.Add("VettingRequests", _vettingRequests);
			toReturn.Add("VettingTemplates", _vettingTemplates);
			toReturn.Add("CrewDetailsChangeLogs", _crewDetailsChangeLogs);
			toReturn.Add("CrewTrainingMatricesComplianceDetailsChangeLog", _crewTrainingMatricesComplianceDetailsChangeLog);
			toReturn.Add("CurrencyHistories", _currencyHistories);
			// The trailing underscores keep the three currency history relations apart. Each
			// navigator needs a distinct key even when the related entity type is the same, and
			// dropping the suffix would collide with the key above.
			toReturn.Add("CurrencyHistories_", _currencyHistories_);
			toReturn.Add("CurrencyHistories__", _currencyHistories__);
			toReturn.Add("DefectWorkOrderRescheduleds", _defectWorkOrderRescheduleds);
			// The "1" suffix and, further down, the ApprovedBy and RequestedBy suffixes mark a
			// second relation from the same child type back to a role. Both entries are needed,
			// because each holds a different foreign key's rows.
			toReturn.Add("DefectWorkOrderRescheduleds1", _defectWorkOrderRescheduleds1);
			toReturn.Add("VesDrillCampaignRescheduledsApprovedBy", _vesDrillCampaignRescheduledsApprovedBy);
			toReturn.Add("VesDrillCampaignRescheduledsRequestedBy", _vesDrillCampaignRescheduledsRequestedBy);
			toReturn.Add("HotelDefectWorkOrderRescheduleds", _hotelDefectWorkOrderRescheduleds);
			toReturn.Add("HotelDefectWorkOrderRescheduleds1", _hotelDefectWorkOrderRescheduleds1);
			toReturn.Add("VesInspectionOfficeReviewers", _vesInspectionOfficeReviewers);
			toReturn.Add("JSAJobApproverDetails", _jSAJobApproverDetails);
			toReturn.Add("VesselTorvalixJobApproverRoleMappings", _vesselTorvalixJobApproverRoleMappings);
			toReturn.Add("PpmWorkOrderRescheduleds", _ppmWorkOrderRescheduleds);
			toReturn.Add("PpmWorkOrderRescheduleds1", _ppmWorkOrderRescheduleds1);
			toReturn.Add("OrderAuditLogs", _orderAuditLogs);
			toReturn.Add("OrderAuthorisations", _orderAuthorisations);
			toReturn.Add("OrderNotes", _orderNotes);
			toReturn.Add("ReportGroupPermissions", _reportGroupPermissions);
			toReturn.Add("RptAuditEventLogs", _rptAuditEventLogs);
			toReturn.Add("RptReportRolePermissions", _rptReportRolePermissions);
			toReturn.Add("ControlRolePermissions", _controlRolePermissions);
			toReturn.Add("ModuleRolePermissions", _moduleRolePermissions);
			toReturn.Add("SecMenuRoleRights", _secMenuRoleRights);
			toReturn.Add("SecRoleCrwRankMappings", _secRoleCrwRankMappings);
			toReturn.Add("SecuredUserRoles", _securedUserRoles);
			toReturn.Add("VesselCertificateAuditLogs", _vesselCertificateAuditLogs);
			toReturn.Add("VesselCertificateLogs", _vesselCertificateLogs);
			toReturn.Add("VesselCertLogs", _vesselCertLogs);
			toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{	
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can rely
			// on injected members.
			PerformDependencyInjection();
					
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are static and replaced wholesale on each call, so anything added
			// to them at runtime is lost if this runs again.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own new, empty dictionary. Reusing one instance for all fields
			// would make a custom property added for one field show up on every field.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// The field keys are the entity's field names. A misspelled or repeated name throws
			// ArgumentException during static setup.
			_fieldsCustomProperties.Add("ApplicableForVessel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultRoleForVessel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartupModuleIdentifier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _module</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call runs while _module still holds the old instance, because it needs it
			// to unsubscribe the handler and tell the module to drop this role from its "Roles"
			// side. The field is cleared only afterwards. When resetFKFields is true, only the
			// StartupModuleIdentifier field is reset, since that is the one foreign key field
			// listed.
			base.PerformDesetupSyncRelatedEntity(_module, new global::System.ComponentModel.PropertyChangedEventHandler(OnModulePropertyChanged), "Module", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRoleRelations.ModuleEntityUsingStartupModuleIdentifierStatic, true, signalRelatedEntity, "Roles", resetFKFields, new int[] { (int)RoleFieldIndex.StartupModuleIdentifier } );
			_module = null;
		}

		/// <summary>Sets up the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// A reference check, not a key check. Re-assigning the same instance returns here, so
			// the desetup below never runs and the StartupModuleIdentifier value is not reset for
			// a no-op assignment. A different instance with equal key values is still treated as a
			// change.
			if(_module==relatedEntity)
			{
				return;
			}
			// This must come before the assignment. Desetup reads _module to unhook the previous
			// module, and it passes true for both signalling and resetting the FK field. Assigning
			// first would unhook the new module and leave the old one still subscribed.
			DesetupSyncModule(true, true);
			// A null relatedEntity casts to null and leaves the role with no module. A non-null
			// value that is not a ModuleEntity throws InvalidCastException here, after the old
			// module has already been detached.
			_module = (ModuleEntity)relatedEntity;
			// The empty array means no property of the module is forwarded as a change
			// notification on this role.
			base.PerformSetupSyncRelatedEntity( _module, new global::System.ComponentModel.PropertyChangedEventHandler(OnModulePropertyChanged), "Module", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRoleRelations.ModuleEntityUsingStartupModuleIdentifierStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications on an entity referenced by property Module</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnModulePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a default branch exists, so every notification from the module is ignored. The
			// method still has to exist because setup and desetup each build a delegate from it.
			// Delegates to the same method on the same instance compare equal, which is what lets
			// the unsubscribe in desetup match the earlier subscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RoleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This hook fires before Fields is assigned, so code in it must not read field values.
			OnInitializing();
			// A null fields argument yields a freshly created field set. A supplied one is used as
			// is, so the caller keeps ownership of what it passes in.
			this.Fields = fields ?? CreateFields();
			// Fields are set before InitClassMembers, so any injection or completion hook there
			// can already read them. A null validator is accepted and stored.
			this.Validator = validator;

			// This runs between the OnInitializing and OnInitialized hooks, so partial-class code
			// in OnInitialized sees injected dependencies in place.
			InitClassMembers();

			OnInitialized();
		}

				/// <summary>Gets the type of the Relations object, which is an exact copy of the Relations class.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.RoleRelations Relations
		{
			// Every access builds a new RoleRelations instance; callers should hold on to it
			// rather than reading the property in a loop.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.RoleRelations(); }
		}
		

		/// <summary>Gets all custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself, so a caller that modifies it
			// changes the custom properties for every RoleEntity.
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccCompanyAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccCompanyAuditLogs
		{
			// A new element and a new empty collection are built on each access, so settings on
			// one path never leak into another. Taking [0] assumes the navigator has at least one
			// relation; an unknown name leaves nothing to index and throws. The navigator string
			// here must equal the key used in GetRelatedData.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccCompanyAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccCompanyAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccCompanyAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccCompanyAuditLogEntity, 0, null, null, null, null, "AccCompanyAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountingCompanyMemo' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountingCompanyMemos
		{
			// This follows the same pattern as the AccCompanyAuditLogs path: a fresh element per
			// access, the first relation for the navigator, and a one-to-many type from role to
			// child.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingCompanyMemoEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountingCompanyMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyMemoEntity, 0, null, null, null, null, "AccountingCompanyMemos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ClientChartAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClientChartAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ClientChartAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartAuditLogEntity, 0, null, null, null, null, "ClientChartAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyBankAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyBankAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyBankAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CompanyBankAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankAuditLogEntity, 0, null, null, null, null, "CompanyBankAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ControllerAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathControllerAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ControllerAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ControllerAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControllerAuditLogEntity, 0, null, null, null, null, "ControllerAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAuxFlagMaintainanceAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNAuxFlagMaintainanceAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAuxFlagMaintainanceAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAuxFlagMaintainanceAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNAuxFlagMaintainanceAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAuxFlagMaintainanceAuditLogEntity, 0, null, null, null, null, "FNAuxFlagMaintainanceAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfixedAssetAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnfixedAssetAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnfixedAssetAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnfixedAssetAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnfixedAssetAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfixedAssetAuditLogEntity, 0, null, null, null, null, "FnfixedAssetAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnglreportDefinitionAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnglreportDefinitionAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnglreportDefinitionAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnglreportDefinitionAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionAuditLogEntity, 0, null, null, null, null, "FnglreportDefinitionAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerAuditLogs
		{
			// The EntityType pair tells the fetch logic which side is the parent. Swapping the two
			// values would mismatch the relation fetched by the navigator name.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, 0, null, null, null, null, "GeneralLedgerAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerMemo' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerMemos
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerMemoEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, 0, null, null, null, null, "GeneralLedgerMemos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerNotes' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerNotes
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerNotesEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerNotesEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, 0, null, null, null, null, "GeneralLedgerNotes", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions
		{
			// This follows the same pattern: the navigator string appears twice, and both
			// occurrences must stay equal to the GetRelatedData key.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OperatingChartAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOperatingChartAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OperatingChartAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OperatingChartAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OperatingChartAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OperatingChartAuditLogEntity, 0, null, null, null, null, "OperatingChartAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselSalesInvoiceAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselSalesInvoiceAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselSalesInvoiceAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselSalesInvoiceAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity, 0, null, null, null, null, "VesselSalesInvoiceAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetAuditLog' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetAuditLogs
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, 0, null, null, null, null, "BudgetAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDetMappingSecurityRole' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDetMappingSecurityRoles
		{
			// The factory type and the collection's generic argument must name the same entity. A
			// mismatch would hand the fetch logic a factory for a different type than the
			// collection holds.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateDetMappingSecurityRoleEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetChartTemplateDetMappingSecurityRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetMappingSecurityRoleEntity, 0, null, null, null, null, "BudgetChartTemplateDetMappingSecurityRoles", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

	}
}
