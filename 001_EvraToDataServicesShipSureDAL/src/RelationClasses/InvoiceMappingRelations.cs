using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceMapping. </summary>
	public class InvoiceMappingRelations
	{
		/// <summary>CTor</summary>
		public InvoiceMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { InvoiceHeaderTemporaryEntityUsingInvId, InvoiceHeaderTemporaryEntityUsingToInvId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMapping' and 'InvoiceHeaderTemporary'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is a one-to-one relation with false for the primary-key side, so
				// InvoiceMapping holds the foreign key InvId. The name "InvoiceHeaderTemporary" is
				// the field this join fills on the mapping.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceMappingFields.InvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMapping' and 'InvoiceHeaderTemporary'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingToInvId
		{
			get
			{
				// This relation has the same two entities as the one above but runs through
				// ToInvId. The suffixed name "InvoiceHeaderTemporary1" keeps it from clashing with
				// the InvId relation when both are loaded.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary1", false);
				// The header's InvId matches the mapping's ToInvId, not its InvId. That makes a
				// mapping row link two headers at the same time.
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceMappingFields.ToInvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Not used for this entity, as it has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Not used for this entity, as it has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoiceMappingRelations
	{
		/// <summary>
		/// Both static fields target the same entity type through different columns. Keep both so
		/// callers can pick the source side or the target side of a mapping.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceMappingRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingToInvIdStatic = new InvoiceMappingRelations().InvoiceHeaderTemporaryEntityUsingToInvId;

		/// <summary>CTor</summary>
		static StaticInvoiceMappingRelations()
		{
		}
	}
}
