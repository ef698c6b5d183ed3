using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchaseOrderSplitInfo. </summary>
	public class PurchaseOrderSplitInfoRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchaseOrderSplitInfoRelations"/> class.</summary>
		public PurchaseOrderSplitInfoRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent a 1:n or 1:1 relation between the entity this factory is for and any related entity</summary>
		/// <returns>List with all relations the entity this factory is for has.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one relation because this entity has a single link, to its parent
			// purchase order. Each call builds fresh relation objects, since the property getter
			// constructs a new instance every time.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PurchorderEntityUsingCoyIdOrdOrderNo};
		}

		
		#region Class Property Declarations

		/// <summary>Returns the relation object, modelling the relation between the Purchorder and the PurchaseOrderSplitInfo entity. Mapped onto: CoyId to CoyId, OrdOrderNo to OrdOrderNo.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			// A new EntityRelation is built on every read, so callers can't rely on reference
			// equality between two reads. Code that needs one shared instance uses
			// StaticPurchaseOrderSplitInfoRelations.
			get
			{
				// ManyToOne with false: many split-info rows point at one purchase order, and this
				// entity is not the primary key side. "Purchorder" is the navigator name the
				// relation is bound to.
				var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// The key is composite, so both field pairs must be added for the join to be
				// complete. Each pair lists the Purchorder (primary key) field first and the
				// split-info (foreign key) field second.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchaseOrderSplitInfoFields.CoyId);
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchaseOrderSplitInfoFields.OrdOrderNo);
				// The flags passed here differ between the two sides; keep them paired with the
				// correct entity name if sides are swapped.
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchaseOrderSplitInfoEntity", true);
				return toReturn;
			}
		}

		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion


	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchaseOrderSplitInfoRelations
	{
		/// <summary>
		/// The instance is captured once during type initialisation and reused. Later reads of the
		/// instance property still produce separate objects.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new PurchaseOrderSplitInfoRelations().PurchorderEntityUsingCoyIdOrdOrderNo;

		/// <summary>CTor</summary>
		static StaticPurchaseOrderSplitInfoRelations()
		{
		}
	}
}
