using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {

	/// <summary>Implements the relation factory for the entity: OrderAuthorisation. </summary>
	public class OrderAuthorisationRelations {
	
		/// <summary>CTor</summary>
		public OrderAuthorisationRelations()
		{
		}

		/// <summary>Gets all relations of the OrderAuthorisationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Same three relations as the audit log, in the same order, so both lists stay
			// parallel.
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			toReturn.Add(this.RoleEntityUsingRoleidentifier);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			return toReturn;		
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'Purchorder' and 'OrderAuthorisation' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuthorisations has Purchorder] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// Authorisations link to orders by the same two-part key as audit entries, CoyId
				// plus OrdOrderNo; both pairs are needed.
				relation.AddEntityFieldPair(HelperClasses.PurchorderFields.CoyId, HelperClasses.OrderAuthorisationFields.CoyId);
				relation.AddEntityFieldPair(HelperClasses.PurchorderFields.OrdOrderNo, HelperClasses.OrderAuthorisationFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'Role' and 'OrderAuthorisation' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuthorisations has Role] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The FK field is spelled Roleidentifier here, unlike RoleIdentifier on the role
				// side; the names must match the generated field classes exactly.
				relation.AddEntityFieldPair(HelperClasses.RoleFields.RoleIdentifier, HelperClasses.OrderAuthorisationFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the PK / FK relation between EntityType 'UserDetail' and 'OrderAuthorisation' in the direction of: [FK side] To [PK side]. Represents an m:1 relation of [OrderAuthorisations has UserDetail] </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// Unlike the audit log, the FK column on this side is itself named UsrId.
				relation.AddEntityFieldPair(HelperClasses.UserDetailFields.UsrId, HelperClasses.OrderAuthorisationFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", true);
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
	internal static class StaticOrderAuthorisationRelations
	{
		/// <summary>
		/// Built once at type initialisation from a throwaway instance, so later changes to the
		/// virtual getters in subclasses do not affect these values.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new OrderAuthorisationRelations().PurchorderEntityUsingCoyIdOrdOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifierStatic = new OrderAuthorisationRelations().RoleEntityUsingRoleidentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic = new OrderAuthorisationRelations().UserDetailEntityUsingUsrId;
	}
}
