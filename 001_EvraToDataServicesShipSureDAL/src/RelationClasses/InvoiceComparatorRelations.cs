namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>Implements the relations factory for the entity: InvoiceComparator. </summary>
	public class InvoiceComparatorRelations
	{
		/// <summary>CTor</summary>
		public InvoiceComparatorRelations()
		{
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceComparatorEntity and PURCHDisputeInvoiceReasonEntity over the 1:1 relation they have, using the relation between the fields: PURCHDisputeInvoiceReason.DirId - InvoiceComparator.DirId</summary>
		public virtual IEntityRelation PURCHDisputeInvoiceReasonEntityUsingDirId
		{
			get
			{
				// The relation is declared 1:1 with PURCHDisputeInvoiceReason as the primary key
				// side. The DirId on InvoiceComparator is the foreign key that gets synced from
				// it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PURCHDisputeInvoiceReason", false);
				relation.AddEntityFieldPair(PURCHDisputeInvoiceReasonFields.DirId, InvoiceComparatorFields.DirId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceComparatorEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceComparatorEntity and PurchorderEntity over the 1:1 relation they have, using the relation between the fields: Purchorder.CoyId - InvoiceComparator.CoyId, Purchorder.OrdOrderNo - InvoiceComparator.OrdOrderNo</summary>
		public virtual IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Purchorder", false);
				// This is a composite key and both field pairs are required. With only CoyId, a
				// comparator would match every order of the company. For example, CoyId 5 with
				// OrdOrderNo 12 selects exactly one order.
				relation.AddEntityFieldPair(PurchorderFields.CoyId, InvoiceComparatorFields.CoyId);
				// The pairs have to be added in the same order as the columns of the Purchorder
				// primary key that they mirror.
				relation.AddEntityFieldPair(PurchorderFields.OrdOrderNo, InvoiceComparatorFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceComparatorEntity", true);
				
				return relation;
			}
		}
		

		/// <summary>Returns all related entities based on the relations in this object.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only the two relations declared above are returned. A new relation property has to
			// be added here as well, or generic traversal will not see it.
			toReturn.Add(this.PURCHDisputeInvoiceReasonEntityUsingDirId);
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);

			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype. This entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceComparatorRelations
	{
		internal static readonly IEntityRelation PURCHDisputeInvoiceReasonEntityUsingDirIdStatic = new InvoiceComparatorRelations().PURCHDisputeInvoiceReasonEntityUsingDirId;
		internal static readonly IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new InvoiceComparatorRelations().PurchorderEntityUsingCoyIdOrdOrderNo;
		
	}
}
