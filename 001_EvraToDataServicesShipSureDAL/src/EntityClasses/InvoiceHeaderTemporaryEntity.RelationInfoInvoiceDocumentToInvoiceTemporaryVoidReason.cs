using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		/// <summary>Returns the related entity of type 'InvoiceDocumentEntity' which has to be filtered on the PK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceDocumentEntity' which has to be filtered on the PK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares on the current IndId value. If IndId is null, an Equal
			// comparison against null is built, and the resulting query may match no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDocumentFields.IndId, null, ComparisonOperator.Equal, IndId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'TaxCodeEntity' which has to be filtered on the PK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'TaxCodeEntity' which has to be filtered on the PK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTaxCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Tax codes are looked up through DefaultTaxCode rather than a field named for the tax
			// code id, so this relation follows whatever value DefaultTaxCode holds when the
			// bucket is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TaxCodeFields.TaxId, null, ComparisonOperator.Equal, DefaultTaxCode));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'CompanyEntity' which has to be filtered on the FK side, using a relation of type 'm:1'</summary>
		/// <returns>Related entity of type 'CompanyEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters CompanyFields.CmpId against the client company id, CliCmpId. The destination
			// and source variants below use the same company field with DstCmpId and SrcCmpId, so
			// each one differs only in which foreign key it reads.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CliCmpId));
			return bucket;
		}
		
		/// <summary>Returns the related entity of type 'CompanyEntity' which has to be filtered on the FK side, using a relation of type 'm:1'</summary>
		/// <returns>Related entity of type 'CompanyEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyDestinationCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, DstCmpId));
			return bucket;
		}
		
		/// <summary>Returns the related entity of type 'CompanyEntity' which has to be filtered on the FK side, using a relation of type 'm:1'</summary>
		/// <returns>Related entity of type 'CompanyEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanySourceCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, SrcCmpId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'CurrencyEntity' which has to be filtered on the FK side, using a relation of type 'm:1'</summary>
		/// <returns>Related entity of type 'CurrencyEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, CurId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'DepartmentEntity' which has to be filtered on the FK side, using a relation of type 'm:1'</summary>
		/// <returns>Related entity of type 'DepartmentEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, DepId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceAddressPreambleEntity' which has to be filtered on the PK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceAddressPreambleEntity' which has to be filtered on the PK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceAddressPreamble()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceAddressPreambleFields.InvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceHeaderTemporaryEntity' which has to be filtered on the PK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceHeaderTemporaryEntity' which has to be filtered on the PK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReversedInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Self relation toward the invoice this one reverses: the target's primary key InvId
			// is matched against this row's InvReversedInvId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, InvReversedInvId));
			return bucket;
		}
		
		/// <summary>Returns the related entity of type 'InvoiceHeaderTemporaryEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceHeaderTemporaryEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Self relation in the opposite direction: it finds the header whose InvReversedInvId
			// equals this row's InvId, which is the header that reverses this one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvReversedInvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceNoteEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceNoteEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceNote()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceNoteFields.InvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryCreditNoteReasonMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryCreditNoteReasonMappingFields.InvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}
		
		/// <summary>Returns the related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryCreditNoteReasonMapping1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Unlike GetRelationInfoInvoiceTemporaryCreditNoteReasonMapping, this matches on
			// InvIdCredit, so it returns the mapping where this invoice appears in the credit
			// column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryCreditNoteReasonMappingFields.InvIdCredit, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceTemporaryOriginEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceTemporaryOriginEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryOrigin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryOriginFields.InvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Returns the related entity of type 'InvoiceTemporaryVoidReasonEntity' which has to be filtered on the FK side, using a relation of type '1:1'</summary>
		/// <returns>Related entity of type 'InvoiceTemporaryVoidReasonEntity' which has to be filtered on the FK side</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryVoidReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryVoidReasonFields.InvId, null, ComparisonOperator.Equal, InvId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is used by the base class CommonEntityBase for entity creation, cloning</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from EntityFactoryCache2 and looked up by type, so a shared
			// instance is reused instead of creating a new one on every call.
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory));
		}

		/// <summary>Adds the member collections which are members of this entity to the argument queue. Used by CloneInternal_MemberCollections.</summary>
		/// <param name="collectionsQueue">the queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue, because the queue carries no names and each slot
			// is matched only by its position. Adding, removing or reordering a collection means
			// changing all three methods the same way.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base class enqueues its collections first, so these nine always follow the base
			// entries in the queue.
			collectionsQueue.Enqueue(_fNRechargeRecoverySupportingDocs);
			collectionsQueue.Enqueue(_invoiceCurrencyOverrides);
			collectionsQueue.Enqueue(_invoiceDetailTemporaries);
			collectionsQueue.Enqueue(_invoiceHeaderTemporaryAuditLogs);
			collectionsQueue.Enqueue(_invoiceMappings);
			collectionsQueue.Enqueue(_invoiceMappings1);
			collectionsQueue.Enqueue(_invoicePreCodeGroupMembers);
			collectionsQueue.Enqueue(_invoiceSupportingDocuments);
			collectionsQueue.Enqueue(_invoiceTemporaryAuditLogs);
		}

		/// <summary>Gets the the member collections from the queue and sets the local variables to it. These collections are the ones which are member collections of this entity</summary>
		/// <param name="collectionsQueue">the queue to get the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class must dequeue its own entries first, so that the next item taken here
			// is the first collection this class enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the queue slot holds the type enqueued at the same position. If
			// the order gets out of step, the cast throws InvalidCastException, or silently
			// assigns the wrong collection where two slots share a type.
			_fNRechargeRecoverySupportingDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity>)collectionsQueue.Dequeue();
			_invoiceCurrencyOverrides = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>)collectionsQueue.Dequeue();
			_invoiceDetailTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			_invoiceHeaderTemporaryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity>)collectionsQueue.Dequeue();
			// _invoiceMappings and _invoiceMappings1 have the same element type, so swapping their
			// order would compile and cast without error but would swap the two collections.
			_invoiceMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>)collectionsQueue.Dequeue();
			_invoiceMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>)collectionsQueue.Dequeue();
			_invoicePreCodeGroupMembers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity>)collectionsQueue.Dequeue();
			_invoiceSupportingDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity>)collectionsQueue.Dequeue();
			_invoiceTemporaryAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has the member collections, which are referenced by it.</summary>
		/// <returns>true if one of the collections is not null, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A single non-null collection is enough to report true. An empty but non-null
			// collection still counts as populated.
			bool toReturn = false;
			toReturn |= (_fNRechargeRecoverySupportingDocs != null);
			toReturn |= (_invoiceCurrencyOverrides != null);
			toReturn |= (_invoiceDetailTemporaries != null);
			toReturn |= (_invoiceHeaderTemporaryAuditLogs != null);
			toReturn |= (_invoiceMappings != null);
			toReturn |= (_invoiceMappings1 != null);
			toReturn |= (_invoicePreCodeGroupMembers != null);
			toReturn |= (_invoiceSupportingDocuments != null);
			toReturn |= (_invoiceTemporaryAuditLogs != null);
			// The base check runs only when none of this class's collections is set, because ||
			// short-circuits.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which are pointed to by this entity for the argument queue. Uses the 'requiredQueue' to determine if the member collection (when false) has to be contained or (when true) has to be recreated. Used by CloneInternal_MemberCollections to recreate member entity collections.</summary>
		/// <param name="collectionsQueue">queue to add the full set of member collections to</param>
		/// <param name="requiredQueue">queue with booleans which indicate whether the member collection at the equal position in the collectionsQueue has to be recreated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each Dequeue from requiredQueue decides the slot at the same position in
			// collectionsQueue. true creates a fresh, empty collection, and false enqueues null.
			// requiredQueue must therefore hold at least one flag for every slot, base slots
			// included, or Dequeue throws InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNRechargeRecoverySupportingDocEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCurrencyOverrideEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryAuditLogEntityFactory))) : null);
			// Both InvoiceMappingEntity slots are built from the same factory type. Only their
			// position tells them apart when they are read back.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupMemberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceSupportingDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of all related entities, contained in this cluster of related entities. The Dictionary is structured as follows: Dictionary['name'] = RelatedEntity. All related entities of this entity directly or indirectly related to this entity, will be in the dictionary. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Dictionary.Add throws ArgumentException on a duplicate key, so every name here must
			// be unique. Null members are still added, so every key is present whether or not the
			// related data is loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AcccompanyDestinationCoy", _acccompanyDestinationCoy);
			toReturn.Add("AcccompanySourceCoy", _acccompanySourceCoy);
			toReturn.Add("BankDetail", _bankDetail);
			toReturn.Add("InvoiceCreditNoteReason", _invoiceCreditNoteReason);
			toReturn.Add("InvoiceDocument", _invoiceDocument);
			toReturn.Add("TaxCode", _taxCode);
			toReturn.Add("Company", _company);
			toReturn.Add("CompanyDestinationCompany", _companyDestinationCompany);
			toReturn.Add("CompanySourceCompany", _companySourceCompany);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Department", _department);
			toReturn.Add("FNRechargeRecoverySupportingDocs", _fNRechargeRecoverySupportingDocs);
			toReturn.Add("InvoiceCurrencyOverrides", _invoiceCurrencyOverrides);
			toReturn.Add("InvoiceDetailTemporaries", _invoiceDetailTemporaries);
			toReturn.Add("InvoiceHeaderTemporaryAuditLogs", _invoiceHeaderTemporaryAuditLogs);
			toReturn.Add("InvoiceMappings", _invoiceMappings);
			toReturn.Add("InvoiceMappings1", _invoiceMappings1);
			toReturn.Add("InvoicePreCodeGroupMembers", _invoicePreCodeGroupMembers);
			toReturn.Add("InvoiceSupportingDocuments", _invoiceSupportingDocuments);
			toReturn.Add("InvoiceTemporaryAuditLogs", _invoiceTemporaryAuditLogs);
			toReturn.Add("InvoiceAddressPreamble", _invoiceAddressPreamble);
			toReturn.Add("ReversedInvoiceHeaderTemporary", _reversedInvoiceHeaderTemporary);
			// This is the reverse direction of ReversedInvoiceHeaderTemporary: the header whose
			// InvReversedInvId points back at this one.
			toReturn.Add("InvoiceHeaderTemporary1", _invoiceHeaderTemporary1);
			toReturn.Add("InvoiceNote", _invoiceNote);
			toReturn.Add("InvoiceTemporaryCreditNoteReasonMapping", _invoiceTemporaryCreditNoteReasonMapping);
			// This is the mapping keyed by InvIdCredit, as opposed to InvId for
			// InvoiceTemporaryCreditNoteReasonMapping.
			toReturn.Add("InvoiceTemporaryCreditNoteReasonMapping1", _invoiceTemporaryCreditNoteReasonMapping1);
			toReturn.Add("InvoiceTemporaryOrigin", _invoiceTemporaryOrigin);
			toReturn.Add("InvoiceTemporaryVoidReason", _invoiceTemporaryVoidReason);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any code in that
			// hook can rely on injected members already being set.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// Both dictionaries are replaced outright, so any custom properties added earlier are
			// discarded each time this setup runs.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field receives its own new, empty dictionary. Reusing one instance would make
			// every field share the same custom property table.
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name may appear only once in
			// this list.
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultTaxCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhCustRefNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhInvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhInvoiceNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPaymentTerm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhPonum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSrvPeriodFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhSrvPeriodTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvReasonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvReversedInvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProjectId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrcCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrcCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxPointDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdId", fieldHashtable);
		}
		#endregion
	}
}
