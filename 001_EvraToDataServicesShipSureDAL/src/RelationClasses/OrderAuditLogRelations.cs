using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderAuditLog. </summary>
	public class OrderAuditLogRelations {
	
		/// <summary>CTor</summary>
		public OrderAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the OrderAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of this list is the order callers see; add any new relation property here
			// as well, or it will not be reported.
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			toReturn.Add(this.UserDetailEntityUsingOalUpdatedBy);
			return toReturn;		
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'Purchorder' and 'OrderAuditLog' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuditLogs has Purchorder] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				// The third argument false marks the m:1 side, so the navigator "Purchorder" holds
				// a single order rather than a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// The order key is composite, so both field pairs are required; with only CoyId
				// the join would match every order of the company.
				relation.AddEntityFieldPair(HelperClasses.PurchorderFields.CoyId, HelperClasses.OrderAuditLogFields.CoyId);
				// Pairs are added PK field first, then FK field; swapping the arguments would turn
				// the join direction round.
				relation.AddEntityFieldPair(HelperClasses.PurchorderFields.OrdOrderNo, HelperClasses.OrderAuditLogFields.OrdOrderNo);
				// The flag passed with "PurchorderEntity" is false while the FK side gets true;
				// the two sides are kept in this pattern throughout.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'Role' and 'OrderAuditLog' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuditLogs has Role] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// Joins on RoleIdentifier alone, so each audit entry points to at most one role.
				relation.AddEntityFieldPair(HelperClasses.RoleFields.RoleIdentifier, HelperClasses.OrderAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'UserDetail' and 'OrderAuditLog' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuditLogs has UserDetail] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingOalUpdatedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The updater column OalUpdatedBy holds a UsrId value, which is why the FK name
				// differs from the PK name.
				relation.AddEntityFieldPair(HelperClasses.UserDetailFields.UsrId, HelperClasses.OrderAuditLogFields.OalUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", true);
				return relation;
			}
		}

	
		/// <summary>Returns the relation object purely for inheritance (subtype). Has to be implemented in the subclass.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity to get the relation object for</param>
		/// <returns>subtype relation object if this entity has a subtype relation (is a super-type) with the requested subtype, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation object purely for inheritance (supertype). Has to be implemented in the subclass.</summary>
		/// <returns>supertype relation object if this entity has a supertype rleation (is a sub-type), otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderAuditLogRelations
	{
		/// <summary>
		/// Each getter builds a new relation object on every call; these statics keep one instance
		/// apiece for reuse when related entities are synced.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new OrderAuditLogRelations().PurchorderEntityUsingCoyIdOrdOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new OrderAuditLogRelations().RoleEntityUsingRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingOalUpdatedByStatic = new OrderAuditLogRelations().UserDetailEntityUsingOalUpdatedBy;
	}
}
