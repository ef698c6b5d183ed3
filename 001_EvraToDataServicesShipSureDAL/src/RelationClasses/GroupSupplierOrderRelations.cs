using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GroupSupplierOrder. </summary>
	public class GroupSupplierOrderRelations
	{
		/// <summary>CTor</summary>
		public GroupSupplierOrderRelations()
		{
		}

		/// <summary>Gets all relations of the GroupSupplierOrderEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The single m:1 link is to SupplierOrder over RspId.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.SupplierOrderEntityUsingRspId};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between GroupSupplierOrderEntity and SupplierOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// SupplierOrder.RspId - GroupSupplierOrder.RspId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspId
		{
			get
			{
				// SupplierOrder is the "one" side. "SupplierOrder" is the single-entity navigator
				// on GroupSupplierOrder.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupplierOrder", false);
				// RspId appears on both sides: SupplierOrder's is the PK, and GroupSupplierOrder's
				// is the FK.
				relation.AddEntityFieldPair(SupplierOrderFields.RspId, GroupSupplierOrderFields.RspId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupSupplierOrderEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. GroupSupplierOrderEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. GroupSupplierOrderEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}
