using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceHeaderTemporary. </summary>
	public class InvoiceHeaderTemporaryRelations
	{
		/// <summary>CTor</summary>
		public InvoiceHeaderTemporaryRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceHeaderTemporaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call. Callers may add to or remove from it without
			// affecting later calls.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first part of the list holds the relations where the header owns the key: 1:n,
			// then 1:1. It includes both views of the self-reference through InvReversedInvId.
			toReturn.Add(this.FNRechargeRecoverySupportingDocEntityUsingRsdInvId);
			toReturn.Add(this.InvoiceCurrencyOverrideEntityUsingInvId);
			toReturn.Add(this.InvoiceDetailTemporaryEntityUsingInvId);
			toReturn.Add(this.InvoiceHeaderTemporaryAuditLogEntityUsingInvId);
			toReturn.Add(this.InvoiceMappingEntityUsingInvId);
			toReturn.Add(this.InvoiceMappingEntityUsingToInvId);
			toReturn.Add(this.InvoicePreCodeGroupMemberEntityUsingInvId);
			toReturn.Add(this.InvoiceSupportingDocumentEntityUsingInvId);
			toReturn.Add(this.InvoiceTemporaryAuditLogEntityUsingInvId);
			toReturn.Add(this.InvoiceAddressPreambleEntityUsingInvId);
			// Both self-relations are listed. They share the same field pair and differ in name
			// and direction.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvReversedInvId);
			toReturn.Add(this.InvoiceNoteEntityUsingInvId);
			toReturn.Add(this.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvId);
			toReturn.Add(this.InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCredit);
			toReturn.Add(this.InvoiceTemporaryOriginEntityUsingInvId);
			toReturn.Add(this.InvoiceTemporaryVoidReasonEntityUsingInvId);
			// From here on the relations are m:1, with the header holding the foreign key to a
			// company, bank detail, reason, document, tax code, currency or department.
			toReturn.Add(this.AcccompanyEntityUsingCliCoyId);
			toReturn.Add(this.AcccompanyEntityUsingDstCoyId);
			toReturn.Add(this.AcccompanyEntityUsingSrcCoyId);
			toReturn.Add(this.BankDetailEntityUsingBadId);
			toReturn.Add(this.InvoiceCreditNoteReasonEntityUsingInvReasonId);
			toReturn.Add(this.InvoiceDocumentEntityUsingIndId);
			toReturn.Add(this.TaxCodeEntityUsingDefaultTaxCode);
			toReturn.Add(this.CompanyEntityUsingCliCmpId);
			toReturn.Add(this.CompanyEntityUsingDstCmpId);
			toReturn.Add(this.CompanyEntityUsingSrcCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			// The list has 29 entries, one per relation property above. A new relation property
			// must also be added here to be returned by this method.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and FNRechargeRecoverySupportingDocEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - FNRechargeRecoverySupportingDoc.RsdInvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNRechargeRecoverySupportingDocEntityUsingRsdInvId
		{
			get
			{
				// Each getter builds a new EntityRelation on every read, so callers get their own
				// instance. Changes to one, such as aliases, do not carry over to the next read.
				// The flag is true on the 1:n and 1:1 relations where the header holds the primary
				// key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNRechargeRecoverySupportingDocs", true);
				// The header's InvId is the primary key side and goes first.
				// FNRechargeRecoverySupportingDoc.RsdInvId is the foreign key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNRechargeRecoverySupportingDocFields.RsdInvId);
				// Inheritance info is looked up by entity name as a string. Renaming an entity
				// without changing this literal breaks the lookup. The true flag marks the side
				// that is this class's entity, in line with the relation flag above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				// The related entity gets false because it is the other end of the relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNRechargeRecoverySupportingDocEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceCurrencyOverrideEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceCurrencyOverride.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCurrencyOverrideEntityUsingInvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceCurrencyOverrides", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCurrencyOverrideFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceDetailTemporaryEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceDetailTemporary.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryEntityUsingInvId
		{
			get
			{
				// The InvoiceDetailTemporary lines hang off the header through InvId in a 1:n. The
				// name "InvoiceDetailTemporaries" is the collection name used for this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailTemporaryFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceHeaderTemporaryAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceHeaderTemporaryAuditLog.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryAuditLogEntityUsingInvId
		{
			get
			{
				// The header has two audit entities, InvoiceHeaderTemporaryAuditLog here and
				// InvoiceTemporaryAuditLog further down. Both are joined on InvId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaryAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryAuditLogFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceMapping.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMappingEntityUsingInvId
		{
			get
			{
				// The first of two 1:n relations to InvoiceMapping. This one is joined on
				// InvoiceMapping.InvId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceMappingFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceMapping.ToInvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMappingEntityUsingToInvId
		{
			get
			{
				// The second 1:n to InvoiceMapping, this time through ToInvId. The "1" suffix
				// keeps its name distinct from "InvoiceMappings" over InvId, so the two
				// collections do not collide under one name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceMappings1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceMappingFields.ToInvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoicePreCodeGroupMemberEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoicePreCodeGroupMember.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupMemberEntityUsingInvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoicePreCodeGroupMembers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupMemberFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePreCodeGroupMemberEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceSupportingDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceSupportingDocument.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceSupportingDocumentEntityUsingInvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceSupportingDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceSupportingDocumentFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceSupportingDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceTemporaryAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryAuditLog.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryAuditLogEntityUsingInvId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceTemporaryAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryAuditLogFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceAddressPreambleEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceAddressPreamble.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAddressPreambleEntityUsingInvId
		{
			get
			{
				// A 1:1 over InvId on both sides. It allows at most one InvoiceAddressPreamble per
				// header, unlike the 1:n collections above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceAddressPreamble", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAddressPreambleFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAddressPreambleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceHeaderTemporary.InvReversedInvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is the only relation here where the header sits on the foreign key side of
				// a 1:1 and the flag is false. The field pair and its order are the same as in
				// InvoiceHeaderTemporaryEntityUsingInvReversedInvId below: InvId first,
				// InvReversedInvId second. What tells the two apart is the name
				// "ReversedInvoiceHeaderTemporary", the false flag and the swapped inheritance
				// flags. Keep all three consistent with each other if either relation is edited.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ReversedInvoiceHeaderTemporary", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvReversedInvId);
				// The true inheritance flag moves to the foreign key side here because this entity
				// is the one holding InvReversedInvId. In
				// InvoiceHeaderTemporaryEntityUsingInvReversedInvId it stays on the primary key
				// side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvReversedInvId - InvoiceHeaderTemporary.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvReversedInvId
		{
			get
			{
				// The second view of the same self-reference, with the header on the primary key
				// side and the flag true. The trailing "1" in the name separates it from
				// "ReversedInvoiceHeaderTemporary". Both relations join a header row to the row
				// whose InvReversedInvId equals its InvId. They differ only in which end is
				// treated as this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary1", true);
				// The field pair is identical to the one in
				// InvoiceHeaderTemporaryEntityUsingInvId. Only the name, the flag and the
				// inheritance sides differ between the two.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvReversedInvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceNoteEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceNote.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceNoteEntityUsingInvId
		{
			get
			{
				// 1:1 on InvId, so the singular name "InvoiceNote" is used rather than a plural
				// collection name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceNote", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceNoteFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceTemporaryCreditNoteReasonMappingEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryCreditNoteReasonMapping.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvId
		{
			get
			{
				// 1:1 on InvId. Paired with the InvIdCredit relation below, which targets the same
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceTemporaryCreditNoteReasonMapping", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryCreditNoteReasonMappingFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceTemporaryCreditNoteReasonMappingEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryCreditNoteReasonMapping.InvIdCredit
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCredit
		{
			get
			{
				// The second 1:1 to InvoiceTemporaryCreditNoteReasonMapping, joined on InvIdCredit
				// instead of InvId. The "1" suffix keeps the name apart from the relation over
				// InvId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceTemporaryCreditNoteReasonMapping1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryCreditNoteReasonMappingFields.InvIdCredit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceTemporaryOriginEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryOrigin.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryOriginEntityUsingInvId
		{
			get
			{
				// 1:1 over InvId to InvoiceTemporaryOrigin.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceTemporaryOrigin", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryOriginFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryOriginEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceTemporaryVoidReasonEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryVoidReason.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryVoidReasonEntityUsingInvId
		{
			get
			{
				// 1:1 over InvId to InvoiceTemporaryVoidReason.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceTemporaryVoidReason", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryVoidReasonFields.InvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryVoidReasonEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.CliCoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCliCoyId
		{
			get
			{
				// On m:1 relations the flag is false and the header is the foreign key side. This
				// matches the true inheritance flag on the header in the second lookup below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// In every m:1 relation the related entity's key is passed first and the header's
				// foreign key second. The primary key side always comes first, whichever entity
				// this class is for. Here Acccompany.CoyId is matched against CliCoyId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.CliCoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.DstCoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingDstCoyId
		{
			get
			{
				// Same Acccompany.CoyId key as the client relation, but through DstCoyId. Each of
				// the three company columns needs its own relation name so that joins to
				// Acccompany can be aliased separately.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AcccompanyDestinationCoy", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DstCoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.SrcCoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingSrcCoyId
		{
			get
			{
				// Third relation to Acccompany, through SrcCoyId. The name must stay different
				// from "Acccompany" and "AcccompanyDestinationCoy".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AcccompanySourceCoy", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.SrcCoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and BankDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.BadId - BankDetail.BadId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.BadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceCreditNoteReasonEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvReasonId - InvoiceCreditNoteReason.IcnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingInvReasonId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceCreditNoteReason", false);
				// The column names differ across the pair. The header's InvReasonId is matched to
				// InvoiceCreditNoteReason.IcnId, not to a column of the same name.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCreditNoteReasonFields.IcnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvReasonId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and InvoiceDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.IndId - InvoiceDocument.IndId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingIndId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceDocument", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDocumentFields.IndId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.IndId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and TaxCodeEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.DefaultTaxCode - TaxCode.TaxId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaxCodeEntityUsingDefaultTaxCode
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TaxCode", false);
				// DefaultTaxCode on the header holds the key of TaxCode, which is TaxId. The
				// mismatch in names is expected by the pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TaxCodeFields.TaxId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DefaultTaxCode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.CliCmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCliCmpId
		{
			get
			{
				// CompanyEntity is a different entity from AcccompanyEntity. The Cli/Dst/Src
				// columns ending in CmpId point here, while those ending in CoyId point to
				// Acccompany.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.CliCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.DstCmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingDstCmpId
		{
			get
			{
				// Second relation to Company, through DstCmpId. The name differs from "Company" so
				// both can be joined at once.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyDestinationCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.SrcCmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingSrcCmpId
		{
			get
			{
				// Third relation to Company, through SrcCmpId, named apart from the other two.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanySourceCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.CurId - Currency.CurId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHeaderTemporaryEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.DepId - Department.DepId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance if the passed in subTypeEntityName has an available IEntityRelation instance which could be used for a FetchNewEntity()
		/// call. If it's not available, it returns null</summary>
		/// <returns>IEntityRelation if available, null otherwise</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever name is passed. No subtype relations exist for this entity
			// here, so callers must handle null.
			return null;
		}

		/// <summary>Returns the relation this entity has with its supertype, if applicable.</summary>
		/// <returns>IEntityRelation if available, null otherwise</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null. InvoiceHeaderTemporary has no supertype relation in this class.
			return null;
		}
	}
}
