///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		/// <summary>Unsets the related entity stored under the specified field name.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The names must match the related-entity property names exactly. There is no default
			// branch, so an unknown name does nothing and raises no error.
			switch(fieldName)
			{
				case "Acccompany":
					// The same argument pattern is used for every single reference in this switch.
					DesetupSyncAcccompany(false, true);
					break;
				case "AcccompanyDestinationCoy":
					DesetupSyncAcccompanyDestinationCoy(false, true);
					break;
				case "AcccompanySourceCoy":
					DesetupSyncAcccompanySourceCoy(false, true);
					break;
				case "BankDetail":
					DesetupSyncBankDetail(false, true);
					break;
				case "InvoiceCreditNoteReason":
					DesetupSyncInvoiceCreditNoteReason(false, true);
					break;
				case "InvoiceDocument":
					DesetupSyncInvoiceDocument(false, true);
					break;
				case "TaxCode":
					DesetupSyncTaxCode(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CompanyDestinationCompany":
					DesetupSyncCompanyDestinationCompany(false, true);
					break;
				case "CompanySourceCompany":
					DesetupSyncCompanySourceCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "FNRechargeRecoverySupportingDocs":
					// Collection relations remove the single given entity from the collection.
					// Single references are cleared through their DesetupSync method and ignore
					// relatedEntity.
					this.PerformRelatedEntityRemoval(this.FNRechargeRecoverySupportingDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceCurrencyOverrides":
					this.PerformRelatedEntityRemoval(this.InvoiceCurrencyOverrides, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDetailTemporaries":
					this.PerformRelatedEntityRemoval(this.InvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaryAuditLogs":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaderTemporaryAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMappings":
					this.PerformRelatedEntityRemoval(this.InvoiceMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMappings1":
					this.PerformRelatedEntityRemoval(this.InvoiceMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoicePreCodeGroupMembers":
					this.PerformRelatedEntityRemoval(this.InvoicePreCodeGroupMembers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceSupportingDocuments":
					this.PerformRelatedEntityRemoval(this.InvoiceSupportingDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryAuditLogs":
					this.PerformRelatedEntityRemoval(this.InvoiceTemporaryAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceAddressPreamble":
					DesetupSyncInvoiceAddressPreamble(false, true);
					break;
				// The reversed-invoice reference is cleared through the same path as the other
				// single references, even though it points back to this entity type.
				case "ReversedInvoiceHeaderTemporary":
					DesetupSyncReversedInvoiceHeaderTemporary(false, true);
					break;
				case "InvoiceHeaderTemporary1":
					DesetupSyncInvoiceHeaderTemporary1(false, true);
					break;
				case "InvoiceNote":
					DesetupSyncInvoiceNote(false, true);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping":
					DesetupSyncInvoiceTemporaryCreditNoteReasonMapping(false, true);
					break;
				case "InvoiceTemporaryCreditNoteReasonMapping1":
					DesetupSyncInvoiceTemporaryCreditNoteReasonMapping1(false, true);
					break;
				case "InvoiceTemporaryOrigin":
					DesetupSyncInvoiceTemporaryOrigin(false, true);
					break;
				case "InvoiceTemporaryVoidReason":
					DesetupSyncInvoiceTemporaryVoidReason(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references pointing to other(!) entities. These entities are so called 'depending' entities which means they
		/// depend on the current entity, yet they are fetched AFTER the current entity is fetched.</summary>
		/// <returns>List with entity references, which point to entities which are depending on the current entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only references that are set are returned, so the list is empty when none of them is
			// loaded. These entities are fetched after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceAddressPreamble != null)
			{
				toReturn.Add(_invoiceAddressPreamble);
			}
			if(_invoiceHeaderTemporary1 != null)
			{
				toReturn.Add(_invoiceHeaderTemporary1);
			}
			if(_invoiceNote != null)
			{
				toReturn.Add(_invoiceNote);
			}
			if(_invoiceTemporaryCreditNoteReasonMapping != null)
			{
				toReturn.Add(_invoiceTemporaryCreditNoteReasonMapping);
			}
			if(_invoiceTemporaryCreditNoteReasonMapping1 != null)
			{
				toReturn.Add(_invoiceTemporaryCreditNoteReasonMapping1);
			}
			if(_invoiceTemporaryOrigin != null)
			{
				toReturn.Add(_invoiceTemporaryOrigin);
			}
			if(_invoiceTemporaryVoidReason != null)
			{
				toReturn.Add(_invoiceTemporaryVoidReason);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity references pointing to other(!) entities. These entities are so called 'dependent' entities which means that
		/// the current entity depends on them. They are fetched BEFORE the current entity is fetched.</summary>
		/// <returns>List with entity references, which point to entities on which the current entity is dependent.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Null references are skipped, so only loaded parents appear. These entities are
			// fetched before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany != null)
			{
				toReturn.Add(_acccompany);
			}
			if(_acccompanyDestinationCoy != null)
			{
				toReturn.Add(_acccompanyDestinationCoy);
			}
			if(_acccompanySourceCoy != null)
			{
				toReturn.Add(_acccompanySourceCoy);
			}
			if(_bankDetail != null)
			{
				toReturn.Add(_bankDetail);
			}
			if(_invoiceCreditNoteReason != null)
			{
				toReturn.Add(_invoiceCreditNoteReason);
			}
			if(_invoiceDocument != null)
			{
				toReturn.Add(_invoiceDocument);
			}
			if(_taxCode != null)
			{
				toReturn.Add(_taxCode);
			}
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_companyDestinationCompany != null)
			{
				toReturn.Add(_companyDestinationCompany);
			}
			if(_companySourceCompany != null)
			{
				toReturn.Add(_companySourceCompany);
			}
			if(_currency != null)
			{
				toReturn.Add(_currency);
			}
			if(_department != null)
			{
				toReturn.Add(_department);
			}
			// This is the self-relation seen from the referencing side, so the reversed header
			// must be fetched before this one. InvoiceHeaderTemporary1 is the same relation seen
			// from the other side and is listed among the depending entities instead.
			if(_reversedInvoiceHeaderTemporary != null)
			{
				toReturn.Add(_reversedInvoiceHeaderTemporary);
			}
			return toReturn;
		}

		
		/// <summary>Gets a list of all collections which reside as member variable in this entity.</summary>
		/// <returns>List with collections which reside as member variable in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Every collection is added whether or not it is empty. The set matches the
			// collections handled by PerformRelatedEntityRemoval in UnsetRelatedEntity and
			// serialized in GetObjectData. A new collection must be added in all three places.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNRechargeRecoverySupportingDocs);
			toReturn.Add(this.InvoiceCurrencyOverrides);
			toReturn.Add(this.InvoiceDetailTemporaries);
			toReturn.Add(this.InvoiceHeaderTemporaryAuditLogs);
			toReturn.Add(this.InvoiceMappings);
			toReturn.Add(this.InvoiceMappings1);
			toReturn.Add(this.InvoicePreCodeGroupMembers);
			toReturn.Add(this.InvoiceSupportingDocuments);
			toReturn.Add(this.InvoiceTemporaryAuditLogs);
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization none of the related data below is written, and only the base
			// state is serialized. Any related entity or collection added here must go inside this
			// block to be serialized in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only if it exists, holds at least one item and this
				// entity is not marked for deletion. In every other case null is stored, so the
				// reader cannot tell an empty collection from one that was never created.
				info.AddValue("_fNRechargeRecoverySupportingDocs", ((_fNRechargeRecoverySupportingDocs!=null) && (_fNRechargeRecoverySupportingDocs.Count>0) && !this.MarkedForDeletion)?_fNRechargeRecoverySupportingDocs:null);
				info.AddValue("_invoiceCurrencyOverrides", ((_invoiceCurrencyOverrides!=null) && (_invoiceCurrencyOverrides.Count>0) && !this.MarkedForDeletion)?_invoiceCurrencyOverrides:null);
				info.AddValue("_invoiceDetailTemporaries", ((_invoiceDetailTemporaries!=null) && (_invoiceDetailTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceDetailTemporaries:null);
				info.AddValue("_invoiceHeaderTemporaryAuditLogs", ((_invoiceHeaderTemporaryAuditLogs!=null) && (_invoiceHeaderTemporaryAuditLogs.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaryAuditLogs:null);
				info.AddValue("_invoiceMappings", ((_invoiceMappings!=null) && (_invoiceMappings.Count>0) && !this.MarkedForDeletion)?_invoiceMappings:null);
				info.AddValue("_invoiceMappings1", ((_invoiceMappings1!=null) && (_invoiceMappings1.Count>0) && !this.MarkedForDeletion)?_invoiceMappings1:null);
				info.AddValue("_invoicePreCodeGroupMembers", ((_invoicePreCodeGroupMembers!=null) && (_invoicePreCodeGroupMembers.Count>0) && !this.MarkedForDeletion)?_invoicePreCodeGroupMembers:null);
				info.AddValue("_invoiceSupportingDocuments", ((_invoiceSupportingDocuments!=null) && (_invoiceSupportingDocuments.Count>0) && !this.MarkedForDeletion)?_invoiceSupportingDocuments:null);
				info.AddValue("_invoiceTemporaryAuditLogs", ((_invoiceTemporaryAuditLogs!=null) && (_invoiceTemporaryAuditLogs.Count>0) && !this.MarkedForDeletion)?_invoiceTemporaryAuditLogs:null);
				// Single references are written whether or not they are null. When the entity is
				// marked for deletion they are written as null, which drops the object graph
				// around a row that is going away.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_acccompanyDestinationCoy", (!this.MarkedForDeletion?_acccompanyDestinationCoy:null));
				info.AddValue("_acccompanySourceCoy", (!this.MarkedForDeletion?_acccompanySourceCoy:null));
				info.AddValue("_bankDetail", (!this.MarkedForDeletion?_bankDetail:null));
				info.AddValue("_invoiceCreditNoteReason", (!this.MarkedForDeletion?_invoiceCreditNoteReason:null));
				info.AddValue("_invoiceDocument", (!this.MarkedForDeletion?_invoiceDocument:null));
				info.AddValue("_taxCode", (!this.MarkedForDeletion?_taxCode:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_companyDestinationCompany", (!this.MarkedForDeletion?_companyDestinationCompany:null));
				info.AddValue("_companySourceCompany", (!this.MarkedForDeletion?_companySourceCompany:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_invoiceAddressPreamble", (!this.MarkedForDeletion?_invoiceAddressPreamble:null));
				info.AddValue("_reversedInvoiceHeaderTemporary", (!this.MarkedForDeletion?_reversedInvoiceHeaderTemporary:null));
				info.AddValue("_invoiceHeaderTemporary1", (!this.MarkedForDeletion?_invoiceHeaderTemporary1:null));
				info.AddValue("_invoiceNote", (!this.MarkedForDeletion?_invoiceNote:null));
				info.AddValue("_invoiceTemporaryCreditNoteReasonMapping", (!this.MarkedForDeletion?_invoiceTemporaryCreditNoteReasonMapping:null));
				info.AddValue("_invoiceTemporaryCreditNoteReasonMapping1", (!this.MarkedForDeletion?_invoiceTemporaryCreditNoteReasonMapping1:null));
				info.AddValue("_invoiceTemporaryOrigin", (!this.MarkedForDeletion?_invoiceTemporaryOrigin:null));
				info.AddValue("_invoiceTemporaryVoidReason", (!this.MarkedForDeletion?_invoiceTemporaryVoidReason:null));
			}
			
			// This runs after the related data in every optimization mode, so the entity's own
			// fields are always serialized.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Constructs a filter (predicate expression) for the unique constraint defined on the field InvReversedInvId, using the field's current value.</summary>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public IPredicateExpression ConstructFilterForUCInvReversedInvId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter is built from the field's current in-memory value, not from a fetched
			// value. Unsaved edits to InvReversedInvId are therefore what gets checked against the
			// unique constraint.
			filter.Add(InvoiceHeaderTemporaryFields.InvReversedInvId == this.Fields.GetCurrentValue((int)InvoiceHeaderTemporaryFieldIndex.InvReversedInvId));
			return filter;
		}

		/// <summary>Gets all relations of the InvoiceHeaderTemporaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call, so callers get a fresh list each
			// time.
			return new InvoiceHeaderTemporaryRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'FNRechargeRecoverySupportingDocs'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNRechargeRecoverySupportingDocs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Like the other collection filters below, this compares the child's foreign key with
			// this entity's InvId as it is when the method is called.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNRechargeRecoverySupportingDocFields.RsdInvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceCurrencyOverrides'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCurrencyOverrides()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child field has the same name as the key here, InvId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCurrencyOverrideFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceDetailTemporaries'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceHeaderTemporaryAuditLogs'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaryAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryAuditLogFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceMappings'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceMappingFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceMappings1'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceMappings1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This differs from InvoiceMappings, which matches InvId. Here the mapping's ToInvId
			// is matched, so this collection holds mappings that point to this invoice rather than
			// from it. Both use this entity's InvId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceMappingFields.ToInvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoicePreCodeGroupMembers'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoicePreCodeGroupMembers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoicePreCodeGroupMemberFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceSupportingDocuments'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceSupportingDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceSupportingDocumentFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceTemporaryAuditLogs'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryAuditLogFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}



		/// <summary>Gets the relation info for the related entities found in the property named 'Acccompany'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The three Acccompany relations all compare against CoyId but use different foreign
			// keys on this entity. This one uses CliCoyId, the destination one uses DstCoyId and
			// the source one uses SrcCoyId. Swapping them fetches the wrong company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CliCoyId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'AcccompanyDestinationCoy'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanyDestinationCoy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on DstCoyId. If it holds the same value as CliCoyId or SrcCoyId, the related
			// objects are the same company row fetched separately.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.DstCoyId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'AcccompanySourceCoy'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompanySourceCoy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on SrcCoyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.SrcCoyId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'BankDetail'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The foreign key and the primary key share the name BadId. The value comes from this
			// entity's BadId property.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Gets the relation info for the related entities found in the property named 'InvoiceCreditNoteReason'</summary>
		/// <returns>the relation info asked for</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCreditNoteReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The key on this side is InvReasonId, not a field named after IcnId, so the names do
			// not line up between the two entities.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCreditNoteReasonFields.IcnId, null, ComparisonOperator.Equal, this.InvReasonId));
			return bucket;
		}

	}
}
