using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntInvoiceComparator. </summary>
	public class EntInvoiceComparatorRelations
	{
		/// <summary>CTor</summary>
		public EntInvoiceComparatorRelations()
		{
		}

		/// <summary>Gets all relations of the EntInvoiceComparatorEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every access to a relation property builds a fresh EntityRelation, so this list
			// holds new instances on each call and callers may alter them without affecting other
			// callers.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
				{ EntInvComparatorDetailEntityUsingEicId, ENTPurchOrderEntityUsingCoyIdEpoOrderNo, PURCHDisputeInvoiceReasonEntityUsingDirId };
		}

		/// <summary>Returns a new IEntityRelation object, between EntInvoiceComparatorEntity and EntInvComparatorDetailEntity over the 1:n relation they have, using the relation between the fields: EntInvoiceComparator.EicId - EntInvComparatorDetail.EicId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvComparatorDetailEntityUsingEicId
		{
			get	
			{
				// The trailing true marks this side as the primary key side; the mapped field name
				// "EntInvComparatorDetails" must match the collection property on the entity or
				// joins and syncing will not find it.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntInvComparatorDetails", true);

				// Field pair order is PK side first, then FK side; swapping them would reverse the
				// join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.EicId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvComparatorDetailFields.EicId);
				// PK-side inheritance info is requested with true and FK-side with false,
				// mirroring which end of the relation this entity sits on.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvoiceComparatorEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvComparatorDetailEntity", false);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntInvoiceComparatorEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: EntInvoiceComparator.CoyId, EntInvoiceComparator.EpoOrderNo - ENTPurchOrder.CoyId, ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get	
			{
				// False here means this entity is the foreign key side; "ENTPurchOrder" is the
				// single related entity property name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);

				// The purchase order key is composite, so both CoyId and EpoOrderNo pairs must be
				// added; with only one pair the join would match every order of a company or every
				// order with that number.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.CoyId);
				// This second pair completes the composite key and must be kept together with the
				// CoyId pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.EpoOrderNo);

				// On m:1 relations the related entity is the PK side, so it gets false and this
				// entity gets true below, the reverse of the 1:n case.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvoiceComparatorEntity", true);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntInvoiceComparatorEntity and PURCHDisputeInvoiceReasonEntity over the m:1 relation they have, using the relation between the fields: EntInvoiceComparator.DirId - PURCHDisputeInvoiceReason.DirId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHDisputeInvoiceReasonEntityUsingDirId
		{
			get	
			{
				// DirId links each comparator row to one dispute reason; many comparator rows can
				// share the same reason.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHDisputeInvoiceReason", false);

				// The PK-side field of the dispute reason comes first, matching the pair order
				// used in every relation here.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHDisputeInvoiceReasonFields.DirId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntInvoiceComparatorFields.DirId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHDisputeInvoiceReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvoiceComparatorEntity", true);
									
				return relation;
			}
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so there is never a subtype relation, whatever name is
			// passed.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			// Not part of an inheritance hierarchy, so there is no supertype relation.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntInvoiceComparatorRelations
	{
		/// <summary>
		/// Static fields build each relation once and reuse it for syncing, unlike the properties,
		/// which create a new object per access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvComparatorDetailEntityUsingEicIdStatic = new EntInvoiceComparatorRelations().EntInvComparatorDetailEntityUsingEicId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new EntInvoiceComparatorRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHDisputeInvoiceReasonEntityUsingDirIdStatic = new EntInvoiceComparatorRelations().PURCHDisputeInvoiceReasonEntityUsingDirId;

		/// <summary>CTor</summary>
		static StaticEntInvoiceComparatorRelations()
		{
		}
	}
}
