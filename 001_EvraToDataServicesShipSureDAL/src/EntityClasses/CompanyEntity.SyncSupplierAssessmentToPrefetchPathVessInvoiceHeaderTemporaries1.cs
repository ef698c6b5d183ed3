using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		private void SetupSyncSupplierAssessment(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the instance that is already held, or null
			// when the field is already null, does nothing, so the same entity is not detached and
			// re-attached and no change events are raised for it.
			if(_supplierAssessment!=relatedEntity)
			{		
                // The old related entity is detached before the field is overwritten. The desetup
                // call works on the current value of _supplierAssessment, so reversing these two
                // lines would unhook the new entity and leave the old one still wired to this
                // company.
                DesetupSyncSupplierAssessment(true, true);
				// The cast throws InvalidCastException if an entity of another type is passed in.
				// A null reference passes through the cast, so the field can end up null here.
				_supplierAssessment = (SupplierAssessmentEntity)relatedEntity;
				// The handler, the relation name and the relation object must stay the same as
				// those used in the matching desetup call. A newly created delegate on the same
				// method and target compares equal, and that is what lets the later removal find
				// the handler added here.
				this.PerformSetupSyncRelatedEntity(_supplierAssessment, new PropertyChangedEventHandler( OnSupplierAssessmentPropertyChanged ), "SupplierAssessment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.SupplierAssessmentEntityUsingCmpIdStatic, false, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on the referenced entity SupplierAssessment</summary>
		private void OnSupplierAssessmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Only the default case exists, so every property change on the supplier assessment is
			// ignored. Add a case for a property name here to react to it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncSupplierCommodity(bool signalRelatedEntity, bool resetFKFields)
		{
			// A fresh delegate is built here instead of a stored one. Delegate equality on the
			// same method and target lets the framework remove the handler that
			// SetupSyncSupplierCommodity added. "Company" names the property on the related entity
			// that points back to this one, and signalRelatedEntity decides whether that entity is
			// told about the break.
			this.PerformDesetupSyncRelatedEntity( _supplierCommodity, new PropertyChangedEventHandler( OnSupplierCommodityPropertyChanged ), "SupplierCommodity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.SupplierCommodityEntityUsingCmpIdStatic, false, signalRelatedEntity, "Company", false, new int[] { 23 } );		
			// The field is cleared only after the framework call, because that call still needs
			// the old reference to unhook it.
			_supplierCommodity = null;
		}
		
		/// <summary> setups the sync logic for member _supplierCommodity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierCommodity(IEntityCore relatedEntity)
		{
			// The reference check makes re-assigning the same supplier commodity a no-op, so its
			// handler is never added twice.
			if(_supplierCommodity!=relatedEntity)
			{		
				// The previous supplier commodity is detached and signalled first, while
				// _supplierCommodity still refers to it. Only after that does the field take the
				// new entity.
				DesetupSyncSupplierCommodity(true, true);
				// The cast throws for any type other than SupplierCommodityEntity. Null is allowed
				// and leaves the relation empty.
				_supplierCommodity = (SupplierCommodityEntity)relatedEntity;
				// The arguments here must stay the same as the relation and handler passed in
				// DesetupSyncSupplierCommodity, or the detach will not match what was attached.
				this.PerformSetupSyncRelatedEntity( _supplierCommodity, new PropertyChangedEventHandler( OnSupplierCommodityPropertyChanged ), "SupplierCommodity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.SupplierCommodityEntityUsingCmpIdStatic, false, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on the referenced entity SupplierCommodity</summary>
		private void OnSupplierCommodityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Every property change on the supplier commodity falls through to default and is
			// ignored. Add named cases to react to specific properties.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncInspectionOMVScreening(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the same relation and handler shape as the setup call so the detach matches
			// what was attached. The related entity's back-reference property is "Company".
			this.PerformDesetupSyncRelatedEntity( _inspectionOMVScreening, new PropertyChangedEventHandler( OnInspectionOMVScreeningPropertyChanged ), "InspectionOMVScreening", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.InspectionOMVScreeningEntityUsingOmvCmpIdStatic, false, signalRelatedEntity, "Company", false, new int[] { 23 } );		
			// Cleared after detaching, since the framework call reads the old value.
			_inspectionOMVScreening = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionOMVScreening</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionOMVScreening(IEntityCore relatedEntity)
		{
			// Reference equality again. Passing the current instance back in leaves the existing
			// wiring untouched.
			if(_inspectionOMVScreening!=relatedEntity)
			{		
				// The old screening record is detached before the new one is stored. This keeps
				// the rule that at most one InspectionOMVScreening is wired to this company at a
				// time.
				DesetupSyncInspectionOMVScreening(true, true);
				// Throws InvalidCastException for a wrong entity type. Null clears the relation.
				_inspectionOMVScreening = (InspectionOMVScreeningEntity)relatedEntity;
				// The relation passed here is the one keyed on the OMV company id, the same one
				// used in DesetupSyncInspectionOMVScreening. Keep the two in step when either one
				// changes.
				this.PerformSetupSyncRelatedEntity( _inspectionOMVScreening, new PropertyChangedEventHandler( OnInspectionOMVScreeningPropertyChanged ), "InspectionOMVScreening", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyRelations.InspectionOMVScreeningEntityUsingOmvCmpIdStatic, false, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on the referenced entity InspectionOMVScreening</summary>
		private void OnInspectionOMVScreeningPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Property changes on the screening record are ignored for now. Add named cases here
			// if this company must react to them.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields and Validator are assigned, so any override of it
			// must not read field values.
			OnInitializing();
			// When no field set is supplied, a fresh one is created. This means a null argument
			// still gives a usable new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized only after Fields and Validator are set, since member setup
			// may depend on both.
			InitClassMembers();

			// OnInitialized runs last, when fields, validator and members are all in place.
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyRelations Relations
		{
			// Each access returns a new CompanyRelations instance. Store it in a local when it is
			// used repeatedly, for example in a loop.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyRelations();}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself, not a copy. Changes made through
			// it are seen by every caller.
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBMasterInvCustMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvCustMappings
		{
			// Each access builds a new element, so filters or sorters set on one path do not leak
			// into another query. GetRelationsForField must be given the exact field name; the
			// first relation it returns is used. All of these paths are one-to-many from Company.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvCustMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvCustMappingEntity, 0, null, null, null, null, "FNHOBMasterInvCustMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBMasterInvTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions
		{
			// Built the same way as the other paths. It reads from the "GeneralLedgerTransactions"
			// relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions_
		{
			// This targets the same entity type as PrefetchPathGeneralLedgerTransactions, but
			// through a different relation, chosen by the field name with the trailing underscore.
			// The two paths can return different transaction sets.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactions_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransactionDetailRecovery' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionDetailRecoveries
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactionDetailRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, 0, null, null, null, null, "GeneralLedgerTransactionDetailRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InterCompanySettlementValidation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInterCompanySettlementValidations
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InterCompanySettlementValidationEntityFactory))), (IEntityRelation)GetRelationsForField("InterCompanySettlementValidations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementValidationEntity, 0, null, null, null, null, "InterCompanySettlementValidations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvCfgIndirect' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvCfgIndirects
		{
			// Built the same way as the other paths. It reads from the "InvCfgIndirects" relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))), (IEntityRelation)GetRelationsForField("InvCfgIndirects")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, 0, null, null, null, null, "InvCfgIndirects", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvCfgIndirect' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvCfgIndirects1
		{
			// Same target type as PrefetchPathInvCfgIndirects, reached through the
			// "InvCfgIndirects1" relation. Pick the path that matches the company column you need.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory))), (IEntityRelation)GetRelationsForField("InvCfgIndirects1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvCfgIndirectEntity, 0, null, null, null, null, "InvCfgIndirects1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceCompanyLogo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCompanyLogos
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCompanyLogoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCompanyLogos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCompanyLogoEntity, 0, null, null, null, null, "InvoiceCompanyLogos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetailRecharge' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailRecharges
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailRecharges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity, 0, null, null, null, null, "InvoiceDetailRecharges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			// The name is singular, but this is still a one-to-many path that fills a collection.
			// It uses the "InvoiceHeader" relation, which is separate from "InvoiceHeaders" below.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			// A second path to InvoiceHeaderEntity, through its own relation. It returns headers
			// linked by a different company reference than PrefetchPathInvoiceHeader.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			// This is one of three paths to InvoiceHeaderTemporaryEntity. Each one follows a
			// different relation from Company.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporariesDestinationCompany
		{
			// Follows the destination-company relation of the temporary invoice header.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporariesDestinationCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporariesDestinationCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporariesSourceCompany
		{
			// Follows the source-company relation of the temporary invoice header. Prefetching
			// both this path and the destination path can load the same header twice, once on each
			// path.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporariesSourceCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporariesSourceCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMemos
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, 0, null, null, null, null, "InvoiceMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceTemporaryMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryMemos
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryMemoEntity, 0, null, null, null, null, "InvoiceTemporaryMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselProductAccount' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselProductAccounts
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselProductAccountEntityFactory))), (IEntityRelation)GetRelationsForField("VesselProductAccounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity, 0, null, null, null, null, "VesselProductAccounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VessInvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
		{
			// Built the same way as the other paths. It reads from the
			// "VessInvoiceHeaderTemporaries" relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VessInvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries1
		{
			// Same target type as PrefetchPathVessInvoiceHeaderTemporaries, reached through the
			// "VessInvoiceHeaderTemporaries1" relation. The field name selects which company
			// reference is followed.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
	}
}
