/*
 * Describes how the temporary vessel invoice header entity joins to eleven other entities. Three
 * of the relations are one-to-many to child entities keyed on the header's InvId, and eight are
 * many-to-one to parents the header points at through foreign-key fields. Each property getter
 * builds a new EntityRelation on every read. It pairs the primary-key field with the foreign-key
 * field and attaches inheritance info for both sides from the shared singleton provider.
 * GetAllRelations gathers all eleven relations, and the static companion class caches one copy of
 * each.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Factory class to produce the IEntityRelation objects for the entity VessInvoiceHeaderTemporaryEntity.</summary>
	public class VessInvoiceHeaderTemporaryRelations
	{
		/// <summary>CTor</summary>
		public VessInvoiceHeaderTemporaryRelations()
		{
		
		}

		/// <summary>Gets a list of all the relations.</summary>
		/// <returns>List of IEntityRelations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each Add reads a property, so every call returns eleven newly built objects. The
			// one-to-many children come first, then the many-to-one parents.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(VesInvHeaderMemoEntityUsingInvId);
			toReturn.Add(VesselSalesInvoiceAuditLogEntityUsingInvId);
			toReturn.Add(VessInvoiceDetailTemporaryEntityUsingInvId);
			toReturn.Add(AcccompanyEntityUsingDstCoyId);
			toReturn.Add(AcccompanyEntityUsingSrcCoyId);
			toReturn.Add(BankDetailEntityUsingBadId);
			toReturn.Add(CloudDocumentEntityUsingEttId);
			toReturn.Add(CompanyEntityUsingDstCmpId);
			toReturn.Add(CompanyEntityUsingSrcCmpId);
			toReturn.Add(CurrencyEntityUsingCurId);
			toReturn.Add(DepartmentEntityUsingDepId);
			return toReturn;
		}

#pragma warning disable 1591 // Disable missing documentation. These methods are generated and will produce no value as there will be no documentation added.
		public virtual IEntityRelation VesInvHeaderMemoEntityUsingInvId
		{
			get
			{
				// The string is the name of the mapped field on the header that holds the
				// children. The true flag marks the header, the start entity, as the primary-key
				// side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInvHeaderMemos", true);
				// The primary-key field comes first and the foreign-key field second. Here the
				// header's InvId is the key and the memo's InvId refers to it.
				relation.AddEntityFieldPair(VessInvoiceHeaderTemporaryFields.InvId, VesInvHeaderMemoFields.InvId);
				// Across all relations in this class, the flag is true for the invoice header side
				// and false for the other entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false);
				return relation;
			}
		}

		public virtual IEntityRelation VesselSalesInvoiceAuditLogEntityUsingInvId
		{
			get
			{
				// Same shape as the memo relation: the header's InvId is the key and the audit log
				// rows refer to it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselSalesInvoiceAuditLogs", true);
				relation.AddEntityFieldPair(VessInvoiceHeaderTemporaryFields.InvId, VesselSalesInvoiceAuditLogFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", false);
				return relation;
			}
		}

		public virtual IEntityRelation VessInvoiceDetailTemporaryEntityUsingInvId
		{
			get
			{
				// The detail rows reference the header through their own InvId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceDetailTemporaries", true);
				relation.AddEntityFieldPair(VessInvoiceHeaderTemporaryFields.InvId, VessInvoiceDetailTemporaryFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", false);
				return relation;
			}
		}

		public virtual IEntityRelation AcccompanyEntityUsingDstCoyId
		{
			get
			{
				// The false flag marks the header as the foreign-key side. The header's DstCoyId
				// must match an Acccompany CoyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, VessInvoiceHeaderTemporaryFields.DstCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation AcccompanyEntityUsingSrcCoyId
		{
			get
			{
				// Second relation to the same entity, so it is mapped as Acccompany1 to keep the
				// two field names apart. For example, a header with DstCoyId 5 and SrcCoyId 7
				// joins to two different Acccompany rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany1", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, VessInvoiceHeaderTemporaryFields.SrcCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				// The header's BadId refers to the bank detail key.
				relation.AddEntityFieldPair(BankDetailFields.BadId, VessInvoiceHeaderTemporaryFields.BadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation CloudDocumentEntityUsingEttId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocument", false);
				// The header's EttId refers to the cloud document key.
				relation.AddEntityFieldPair(CloudDocumentFields.EttId, VessInvoiceHeaderTemporaryFields.EttId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation CompanyEntityUsingDstCmpId
		{
			get
			{
				// Destination company, through DstCmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VessInvoiceHeaderTemporaryFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation CompanyEntityUsingSrcCmpId
		{
			get
			{
				// Source company, through SrcCmpId. As with Acccompany, the second relation to
				// Company is mapped under the distinct name Company1.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company1", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VessInvoiceHeaderTemporaryFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// The header's CurId refers to the currency key.
				relation.AddEntityFieldPair(CurrencyFields.CurId, VessInvoiceHeaderTemporaryFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// The header's DepId refers to the department key.
				relation.AddEntityFieldPair(DepartmentFields.DepId, VessInvoiceHeaderTemporaryFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (or a subtype of that entity) and the entity passed using the name of the entity</summary>
		/// <param name="subTypeEntityName">Entityname of the subtype entity to build the inheritance relation to</param>
		/// <returns>The InheritanceRelation object for the relation requested</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever name is passed, so callers get no subtype relation from this
			// class.
			return null;
		}

		/// <summary>Gets the InheritanceRelation object for the inheritance relation between the entity this relations object is for (as a subtype) and its supertype</summary>
		/// <returns>The InheritanceRelation object for the relation to the supertype, so from subtype to supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no supertype relation is offered.
			return null;
		}

		#region Included Code

		#endregion
	}
}
