using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		#region Private Methods

		/// <summary> Removes the sync logic for member _invoiceTemporaryOrigin</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used; the FK fields are never reset for this relation</param>
		private void DesetupSyncInvoiceTemporaryOrigin(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler from the current origin and, when signalRelatedEntity is
			// true, tells the origin to drop its back-reference named "InvoiceHeaderTemporary".
			// The trailing false and the field index 24 mean that even if resetFKFields is true,
			// the foreign key field is not cleared here, so the header keeps its stored key after
			// the link is removed.
			base.PerformDesetupSyncRelatedEntity( _invoiceTemporaryOrigin, new PropertyChangedEventHandler( OnInvoiceTemporaryOriginPropertyChanged ), "InvoiceTemporaryOrigin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryOriginEntityUsingInvIdStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary", false, new int[] { 24 } );
			// Cleared only after the base call, because that call needs the old instance to detach
			// the handler and signal the other side. Nulling first would leave the old origin
			// still subscribed and still pointing back at this header.
			_invoiceTemporaryOrigin = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceTemporaryOrigin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceTemporaryOrigin(IEntityCore relatedEntity)
		{
			// Reference comparison makes reassigning the same instance a no-op. Without it,
			// setting the same origin again would unhook and rehook the handler and signal the
			// related entity for no change.
			if(_invoiceTemporaryOrigin!=relatedEntity)
			{		
				// The old origin must be detached before the field is overwritten; otherwise its
				// handler stays attached and its back-reference to this header is never removed.
				// Passing true for signalRelatedEntity makes the old origin forget this header
				// too.
				DesetupSyncInvoiceTemporaryOrigin(true, true);
				// The cast throws InvalidCastException if relatedEntity is not an
				// InvoiceTemporaryOriginEntity. A null relatedEntity casts cleanly, leaving the
				// relation empty after the detach above.
				_invoiceTemporaryOrigin = (InvoiceTemporaryOriginEntity)relatedEntity;
				// The empty string array means no foreign key fields on this header are
				// synchronized from the origin. The relation is attached and change notifications
				// are subscribed, but none of the header's own field values are copied from the
				// origin.
				base.PerformSetupSyncRelatedEntity( _invoiceTemporaryOrigin, new PropertyChangedEventHandler( OnInvoiceTemporaryOriginPropertyChanged ), "InvoiceTemporaryOrigin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryOriginEntityUsingInvIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related entity of type 'InvoiceTemporaryOriginEntity'. These properties are only monitored for changes when the related entity is currently set.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInvoiceTemporaryOriginPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property name is handled, so origin changes are observed but cause no action on
			// this header. New cases added here run only while an origin is set, since the handler
			// is attached in SetupSync and removed in DesetupSync.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _invoiceTemporaryVoidReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used; the FK fields are never reset for this relation</param>
		private void DesetupSyncInvoiceTemporaryVoidReason(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same contract as the origin relation: detaches the handler, optionally signals the
			// void reason to drop its "InvoiceHeaderTemporary" back-reference, and leaves field
			// index 24 untouched regardless of resetFKFields.
			base.PerformDesetupSyncRelatedEntity( _invoiceTemporaryVoidReason, new PropertyChangedEventHandler( OnInvoiceTemporaryVoidReasonPropertyChanged ), "InvoiceTemporaryVoidReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryVoidReasonEntityUsingInvIdStatic, false, signalRelatedEntity, "InvoiceHeaderTemporary", false, new int[] { 24 } );
			// Cleared after the base call so the previous void reason can still be unhooked and
			// signalled through the field.
			_invoiceTemporaryVoidReason = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceTemporaryVoidReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceTemporaryVoidReason(IEntityCore relatedEntity)
		{
			// Reference comparison skips the detach and reattach cycle when the same void reason
			// is assigned again.
			if(_invoiceTemporaryVoidReason!=relatedEntity)
			{		
				// Detaches the old void reason, and signals it, before the field is replaced, so
				// the old instance does not keep a handler or a stale back-reference.
				DesetupSyncInvoiceTemporaryVoidReason(true, true);
				// Throws InvalidCastException for any type other than
				// InvoiceTemporaryVoidReasonEntity. Null is accepted and leaves the relation
				// empty.
				_invoiceTemporaryVoidReason = (InvoiceTemporaryVoidReasonEntity)relatedEntity;
				// No foreign key fields are listed, so attaching a void reason copies no values
				// onto this header; it only links the instance and subscribes to its changes.
				base.PerformSetupSyncRelatedEntity( _invoiceTemporaryVoidReason, new PropertyChangedEventHandler( OnInvoiceTemporaryVoidReasonPropertyChanged ), "InvoiceTemporaryVoidReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryRelations.InvoiceTemporaryVoidReasonEntityUsingInvIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related entity of type 'InvoiceTemporaryVoidReasonEntity'. These properties are only monitored for changes when the related entity is currently set.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInvoiceTemporaryVoidReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Every property name falls through to default, so changes on the void reason have no
			// effect here. The handler is attached only while a void reason is set.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceHeaderTemporaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Called before Fields exist, so partial-class code hooked here must not read field
			// values.
			OnInitializing();
			// A null fields argument yields a freshly created field set, so the entity starts as a
			// new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so member initialization can rely on
			// both.
			InitClassMembers();

			// Called last so hooks see a fully initialized entity with fields, validator and
			// members in place.
			OnInitialized();
		}

		#endregion
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceHeaderTemporaryRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceHeaderTemporaryRelations(); } }
		/// <summary>Dictionary to store custom application data in.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		#region Class Property Declarations
		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNRechargeRecoverySupportingDocs
		{
			// Each getter builds a new element on every access, so callers can change sub-paths or
			// filters without affecting others. Index [0] takes the first relation mapped to the
			// field name; if the name does not match a mapped field, that lookup fails at this
			// access.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNRechargeRecoverySupportingDocEntityFactory))), (IEntityRelation)GetRelationsForField("FNRechargeRecoverySupportingDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNRechargeRecoverySupportingDocEntity, 0, null, null, null, null, "FNRechargeRecoverySupportingDocs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCurrencyOverrides
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCurrencyOverrides")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCurrencyOverrideEntity, 0, null, null, null, null, "InvoiceCurrencyOverrides", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporaries
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, 0, null, null, null, null, "InvoiceDetailTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaryAuditLogs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaryAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryAuditLogEntity, 0, null, null, null, null, "InvoiceHeaderTemporaryAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMappingEntity, 0, null, null, null, null, "InvoiceMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMappings1
		{
			// Targets the same entity type as PrefetchPathInvoiceMappings but walks the separate
			// "InvoiceMappings1" relation, so the two paths load different sets of rows.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMappingEntity, 0, null, null, null, null, "InvoiceMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoicePreCodeGroupMembers
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoicePreCodeGroupMemberEntityFactory))), (IEntityRelation)GetRelationsForField("InvoicePreCodeGroupMembers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupMemberEntity, 0, null, null, null, null, "InvoicePreCodeGroupMembers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceSupportingDocuments
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceSupportingDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceSupportingDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceSupportingDocumentEntity, 0, null, null, null, null, "InvoiceSupportingDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryAuditLogs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryAuditLogEntity, 0, null, null, null, null, "InvoiceTemporaryAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// ManyToOne with a non-generic collection: at most one Acccompany is attached per
			// header. The DestinationCoy and SourceCoy paths below reach the same entity type
			// through different relations.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompanyDestinationCoy
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("AcccompanyDestinationCoy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "AcccompanyDestinationCoy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompanySourceCoy
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("AcccompanySourceCoy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "AcccompanySourceCoy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathBankDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BankDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCreditNoteReason
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCreditNoteReasonEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCreditNoteReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity, 0, null, null, null, null, "InvoiceCreditNoteReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDocument
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, 0, null, null, null, null, "InvoiceDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathTaxCode
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaxCodeEntityFactory))), (IEntityRelation)GetRelationsForField("TaxCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, 0, null, null, null, null, "TaxCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Company, CompanyDestinationCompany and CompanySourceCompany all load CompanyEntity.
			// The field name passed to GetRelationsForField decides which foreign key is followed,
			// so the names must stay in step with the relation definitions.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyDestinationCompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyDestinationCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyDestinationCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanySourceCompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanySourceCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanySourceCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Prefetch Path Element used in fetching a hierarchy of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


	#endregion
		
	}
}
