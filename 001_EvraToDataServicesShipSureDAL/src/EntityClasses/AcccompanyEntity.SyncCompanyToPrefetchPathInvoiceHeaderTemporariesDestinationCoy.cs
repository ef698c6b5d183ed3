using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the handler, the Company relation and the tracking of the CoyId field
			// from the current _company, and signals the related entity only when
			// signalRelatedEntity is true. It reads _company, so it must run before the field is
			// cleared or replaced. The delegate passed here is a new instance, but C# delegates
			// compare equal by target and method, so it matches the one attached in
			// SetupSyncCompany.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CompanyEntityUsingCmpCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Cleared after the detach so that a later SetupSyncCompany compares against null
			// rather than against an entity that is no longer wired up.
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Without this check, setting the same
			// company twice would detach and reattach the handler and signal the related entity
			// for no change.
			if(_company!=relatedEntity)
			{		
				// The old company must be detached before _company is overwritten. Otherwise its
				// handler would stay attached and its link to this entity would never be signalled
				// as removed.
				DesetupSyncCompany(true, true);
				// The cast throws InvalidCastException if relatedEntity is not a CompanyEntity. A
				// null relatedEntity casts to null, so passing null after a non-null company just
				// detaches the old one.
				_company = (CompanyEntity)relatedEntity;
				// Attaches the handler and the Company relation to the new _company. The empty
				// string array means no fields of the related entity are listed here.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CompanyEntityUsingCmpCoyIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of related entity Company</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property name has a case, so changes on the related company cause no action here.
			// The handler still has to exist because setup and desetup pass it by reference.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _companyLogo</summary>
		private void DesetupSyncCompanyLogo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach pattern as for the company, using the CompanyLogo relation. The CoyId
			// field index is passed here as well, so all three relations name the same field of
			// this entity. Keep this call ahead of the null assignment below.
			base.PerformDesetupSyncRelatedEntity( _companyLogo, new PropertyChangedEventHandler( OnCompanyLogoPropertyChanged ), "CompanyLogo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CompanyLogoEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Cleared only after the detach, so that SetupSyncCompanyLogo starts from a clean
			// state.
			_companyLogo = null;
		}
		
		/// <summary>setups the sync logic for member _companyLogo</summary>
		private void SetupSyncCompanyLogo(IEntityCore relatedEntity)
		{
			// Same-instance guard. A repeated assignment of the same logo is a no-op.
			if(_companyLogo!=relatedEntity)
			{		
				// Detach first, because the call reads the current _companyLogo before it is
				// replaced.
				DesetupSyncCompanyLogo(true, true);
				// Throws if the object is not a CompanyLogoEntity. Null is accepted and leaves the
				// logo detached.
				_companyLogo = (CompanyLogoEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyLogo, new PropertyChangedEventHandler( OnCompanyLogoPropertyChanged ), "CompanyLogo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.CompanyLogoEntityUsingCoyIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of related entity CompanyLogo</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyLogoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No cases, so logo property changes are ignored. The method exists so the same
			// delegate can be attached and detached.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _supplierOrder</summary>
		private void DesetupSyncSupplierOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach pattern using the SupplierOrder relation, again with the CoyId field
			// index. It must run before _supplierOrder is set to null.
			base.PerformDesetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.SupplierOrderEntityUsingCoyIdStatic, false, signalRelatedEntity, "Acccompany", false, new int[] { (int)AcccompanyFieldIndex.CoyId } );		
			// Cleared after the detach so that the guard in SetupSyncSupplierOrder compares
			// against null.
			_supplierOrder = null;
		}
		
		/// <summary>setups the sync logic for member _supplierOrder</summary>
		private void SetupSyncSupplierOrder(IEntityCore relatedEntity)
		{
			// Same-instance guard. It prevents a needless detach and reattach when the same order
			// is assigned again.
			if(_supplierOrder!=relatedEntity)
			{		
				// Runs before the assignment, because the detach works on the order currently
				// held.
				DesetupSyncSupplierOrder(true, true);
				// Throws if the object is not a SupplierOrderEntity. Null leaves no order
				// attached.
				_supplierOrder = (SupplierOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccompanyRelations.SupplierOrderEntityUsingCoyIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of related entity SupplierOrder</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnSupplierOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Supplier order property changes trigger nothing. The handler is only the delegate
			// that setup and desetup share.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AcccompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The OnInitializing hook runs before fields or the validator exist, so overrides of
			// it must not read entity fields.
			OnInitializing();

			// A null fields argument gets a fresh field set from CreateFields. A supplied set is
			// used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members are set up only after Fields and Validator are assigned, so member
			// setup can rely on both.
			InitClassMembers();


			// The OnInitialized hook runs last, when fields, validator and members are all in
			// place.
			OnInitialized();
		}
		/// <summary>Gets a new instance of the AcccompanyRelations relations class.</summary>
		public static AcccompanyRelations Relations { get { return new AcccompanyRelations(); } }

		/// <summary>CustomProperty collection object, for all the custom properties defined for this Entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the single static dictionary itself, so any change a caller makes is seen by
			// every user of this entity type.
			get { return _customProperties;}
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for Acccomplinkclient for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccomplinkclients
		{
			// Every read builds a new prefetch element with its own empty collection, so callers
			// can change or add to it without affecting other paths. GetRelationsForField(...)[0]
			// uses the first relation returned for the field. The field name string must match the
			// name passed to the element, or the fetched rows will not be attached to the right
			// member.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccomplinkclientEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory))), (IEntityRelation)GetRelationsForField("Acccomplinkclients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccomplinkclientEntity, 0, null, null, null, null, "Acccomplinkclients", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for ACCCompanyExtraInfo for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathACCCompanyExtraInfos
		{
			// Same pattern for ACCCompanyExtraInfos. A new element is returned on each read.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ACCCompanyExtraInfoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ACCCompanyExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("ACCCompanyExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ACCCompanyExtraInfoEntity, 0, null, null, null, null, "ACCCompanyExtraInfos", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for AccountingBank for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountingBanks
		{
			// Same pattern for AccountingBanks. The entity type values identify this entity as the
			// parent and the bank entity as the child.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingBankEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingBankEntityFactory))), (IEntityRelation)GetRelationsForField("AccountingBanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity, 0, null, null, null, null, "AccountingBanks", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for AccountingFinancialYear for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountingFinancialYears
		{
			// Same pattern for AccountingFinancialYears.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingFinancialYearEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingFinancialYearEntityFactory))), (IEntityRelation)GetRelationsForField("AccountingFinancialYears")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingFinancialYearEntity, 0, null, null, null, null, "AccountingFinancialYears", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for BudgetHeader for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetHeader
		{
			// Same pattern for the BudgetHeader field. The property name is singular, but the
			// element still fills an entity collection.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetHeaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, 0, null, null, null, null, "BudgetHeader", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for ExchangeRevalBatchDetail for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathExchangeRevalBatchDetails
		{
			// Same pattern for ExchangeRevalBatchDetails.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ExchangeRevalBatchDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ExchangeRevalBatchDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ExchangeRevalBatchDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, 0, null, null, null, null, "ExchangeRevalBatchDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for FnDeferredIncGroupCoyMapping for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnDeferredIncGroupCoyMappings
		{
			// Same pattern for FnDeferredIncGroupCoyMappings.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FnDeferredIncGroupCoyMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnDeferredIncGroupCoyMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnDeferredIncGroupCoyMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncGroupCoyMappingEntity, 0, null, null, null, null, "FnDeferredIncGroupCoyMappings", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for FNEPaymentBatchProcessDetail for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNEPaymentBatchProcessDetails
		{
			// Same pattern for FNEPaymentBatchProcessDetails.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNEPaymentBatchProcessDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNEPaymentBatchProcessDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNEPaymentBatchProcessDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessDetailEntity, 0, null, null, null, null, "FNEPaymentBatchProcessDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for FNHOBMasterInvCustMapping for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvCustMappings
		{
			// Same pattern for FNHOBMasterInvCustMappings.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvCustMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvCustMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvCustMappingEntity, 0, null, null, null, null, "FNHOBMasterInvCustMappings", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for FNHOBMasterInvTemplate for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			// Same pattern for FNHOBMasterInvTemplates.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for GeneralLedgerTransaction for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions
		{
			// Same pattern for GeneralLedgerTransactions.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvbatchVesSalesIssueRequest for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvbatchVesSalesIssueRequests
		{
			// Same pattern for InvbatchVesSalesIssueRequests.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvbatchVesSalesIssueRequestEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvbatchVesSalesIssueRequestEntityFactory))), (IEntityRelation)GetRelationsForField("InvbatchVesSalesIssueRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, 0, null, null, null, null, "InvbatchVesSalesIssueRequests", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvCfgIndirect for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvCfgIndirects
		{
			// The first of three paths to InvCfgIndirectEntity. Each goes through a different
			// field, so each picks up a different relation. Use the path whose field matches the
			// link you need, since they are not interchangeable.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))), (IEntityRelation)GetRelationsForField("InvCfgIndirects")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, 0, null, null, null, null, "InvCfgIndirects", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvCfgIndirect for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvCfgIndirects1
		{
			// Second InvCfgIndirect path, through the InvCfgIndirects1 field. The entity types are
			// the same as the one above, but the relation is not.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))), (IEntityRelation)GetRelationsForField("InvCfgIndirects1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, 0, null, null, null, null, "InvCfgIndirects1", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvCfgIndirect for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvCfgIndirects2
		{
			// Third InvCfgIndirect path, through the InvCfgIndirects2 field.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvCfgIndirectEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))), (IEntityRelation)GetRelationsForField("InvCfgIndirects2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, 0, null, null, null, null, "InvCfgIndirects2", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvoiceBasicServiceItem for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBasicServiceItems
		{
			// Same pattern for InvoiceBasicServiceItems.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBasicServiceItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, 0, null, null, null, null, "InvoiceBasicServiceItems", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvoiceHeader for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			// Same pattern for InvoiceHeaders.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvoiceHeaderTemporary for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			// The first of two paths to InvoiceHeaderTemporaryEntity, through the
			// InvoiceHeaderTemporaries field.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
		/// <summary>Creates a PathPrefetchPathElement object which represents the prefetch path for InvoiceHeaderTemporaryDestinationCoy for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporariesDestinationCoy
		{
			// Second path to the same entity type, through the
			// InvoiceHeaderTemporariesDestinationCoy field, so it follows a different relation
			// than the path above.
			get { return new PrefetchPathElement2(new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporariesDestinationCoy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporariesDestinationCoy", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}
	}
}
