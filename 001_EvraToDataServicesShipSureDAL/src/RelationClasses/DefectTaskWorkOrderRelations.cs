using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectTaskWorkOrder. </summary>
	public class DefectTaskWorkOrderRelations
	{
		/// <summary>CTor</summary>
		public DefectTaskWorkOrderRelations()
		{
		}

		/// <summary>Gets all relations of the DefectTaskWorkOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both relations are n:1 from this entity. It acts as a link row between
			// DefectTaskList and DefectWorkOrder.
			relations.Add(this.DefectTaskListEntityUsingDtlId);
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectTaskList entity through the relation(s)
		/// which go from this entity directly to DefectTaskList. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectTaskListEntityUsingDtlId
		{
			get 
			{
				// This is the reverse of
				// DefectTaskListRelations.DefectTaskWorkOrderEntityUsingDtlId. It uses the same
				// field pair with the PK and FK sides unchanged, but the type is n:1 and the name
				// is "DefectTaskList".
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectTaskList", false);
				// The DefectTaskList key is listed first because it is the primary key side. The
				// order does not depend on which side this relation starts from.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskListFields.DtlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskWorkOrderFields.DtlId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskListEntity", false);
				// This entity is the FK side in both of its relations, so true is passed for it
				// each time.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskWorkOrderEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the DefectWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectWorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get 
			{
				// "DefectWorkOrder" is the name under which the related entity is reached from
				// this entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				// DefectWorkOrder.DwoId is the primary key side and DefectTaskWorkOrder.DwoId is
				// the foreign key pointing at it.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskWorkOrderFields.DwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskWorkOrderEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No type hierarchy is mapped here, so null is returned for any input, including null.
			return null;
		}

		/// <summary>Returns the relation object which relates a supertype entity to this entity (the subtype in the type hierarchy)</summary>
		/// <returns>IEntityRelation instance if it points to a supertype for this entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectTaskWorkOrderRelations
	{
		/// <summary>
		/// These are built once and shared; each getter call on the factory would otherwise give a
		/// new object.
		/// </summary>
		internal static readonly IEntityRelation DefectTaskListEntityUsingDtlIdStatic = new DefectTaskWorkOrderRelations().DefectTaskListEntityUsingDtlId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectTaskWorkOrderRelations().DefectWorkOrderEntityUsingDwoId;
	}
}
