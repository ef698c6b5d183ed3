using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Discount. </summary>
	public class DiscountRelations
	{
		/// <summary>CTor</summary>
		public DiscountRelations()
		{
		}

		/// <summary>Gets all relations of the DiscountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation of Discount, so the returned list always has exactly one entry.
			toReturn.Add(this.SupplierOrderEntityUsingRspId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity Discount and the entity SupplierOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// SupplierOrder.RspId - Discount.RspId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspId
		{
			get
			{
				// ManyToOne seen from Discount, so "SupplierOrder" is a single-entity navigator;
				// false marks that the start entity, SupplierOrder, is not the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupplierOrder", false);
				// SupplierOrder.RspId is the PK side and must come first even though Discount
				// holds the FK, which is the reverse of the owning entity's position.
				relation.AddEntityFieldPair(SupplierOrderFields.RspId, DiscountFields.RspId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				// true on the FK side here, mirroring the false on the PK side above; the flags
				// swap relative to the 1:n relations because Discount holds the foreign key.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DiscountEntity", true);
				return relation;
			}
		}
		
#endregion

		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">String value which should contain the name of the sub type entity which exposes the IEntityRelation to this entity.</param>
		/// <returns>An IEntityRelation instance if the passed in type is a subtype and the relation exists, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; Discount has no subtypes in this mapping.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super-type relation. This relation exposes and refers to the parent type of this type.</summary>
		/// <returns>An IEntityRelation ready for use.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; Discount has no supertype.
			return null;
		}
	}
}
