using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderStatus. </summary>
	public class OrderStatusRelations
	{
		/// <summary>CTor</summary>
		public OrderStatusRelations()
		{
		}

		/// <summary>Gets all relations of the OrderStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting other
			// callers or the cached static relations.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.SupplierOrderEntityUsingRspStatus);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderStatusEntity and SupplierOrderEntity over the 1:n relation they have, using the relation between the fields: OrderStatus.PsoId - SupplierOrder.RspStatus</summary>
		public virtual IEntityRelation SupplierOrderEntityUsingRspStatus
		{
			// Every read makes a new relation object; code that needs one shared instance should
			// use StaticOrderStatusRelations instead.
			get
			{
				// Order status is the primary key side here. The name "SupplierOrder" is how the
				// related set is known on this entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SupplierOrder", true);
				// The primary key field comes first and the foreign key field second. PsoId on the
				// status is matched to RspStatus on the supplier order.
				relation.AddEntityFieldPair(OrderStatusFields.PsoId, SupplierOrderFields.RspStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusEntity", true);
				// The boolean flags mark which side is being looked up, and they follow the same
				// pattern as in the other relation classes.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return relation;
			}
		}
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// No subtype relations exist for this entity, so any name gives null; callers must handle
		/// null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderStatusRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticOrderStatusRelations"/>
		/// class.
		/// </summary>
		static StaticOrderStatusRelations()
		{
			// This runs once, the first time the static class is used; after that the field always
			// refers to the same relation object.
			SupplierOrderEntityUsingRspStatusStatic = new OrderStatusRelations().SupplierOrderEntityUsingRspStatus;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'OrderStatus' to the entity 'SupplierOrder'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation SupplierOrderEntityUsingRspStatusStatic;
		#endregion
	}
}
