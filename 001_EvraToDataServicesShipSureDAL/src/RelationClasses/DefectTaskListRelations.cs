using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectTaskList. </summary>
	public class DefectTaskListRelations
	{
		/// <summary>CTor</summary>
		public DefectTaskListRelations()
		{
		}

		/// <summary>Gets all relations of the DefectTaskListEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list of freshly built relation objects, so callers may modify
			// the list or its items without touching any other caller's copy.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.DefectTaskWorkOrderEntityUsingDtlId);
			relations.Add(this.VesselEntityUsingVesId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectTaskWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectTaskWorkOrder. This relation is an 1:n relation.</summary>
		public virtual IEntityRelation DefectTaskWorkOrderEntityUsingDtlId
		{
			get 
			{
				// The third argument is true for this 1:n relation, where this entity holds the
				// primary key. It is false in the n:1 relations below, where this entity holds the
				// foreign key.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "DefectTaskWorkOrders", true);
				// The field pair is primary key side first, foreign key side second. Here
				// DefectTaskList.DtlId is the key and DefectTaskWorkOrder.DtlId points at it.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskListFields.DtlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskWorkOrderFields.DtlId);
				// The boolean passed with each entity name here matches the third argument given
				// to EntityRelation above, for the primary key side.
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskListEntity", true);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskWorkOrderEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the Vessel entity through the relation(s)
		/// which go from this entity directly to Vessel. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get 
			{
				// The Vessel side holds the primary key, so this is n:1 and the third argument is
				// false.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId comes first because the field pair always lists the primary
				// key side first, even when the relation starts from this entity.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectTaskListFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The FK side is this entity, so the boolean is true here, mirroring the pattern
				// in DefectTaskWorkOrderEntityUsingDtlId.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskListEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is mapped for this entity, so any subtype name gives null.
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
	internal static class StaticDefectTaskListRelations
	{
		/// <summary>
		/// Each field is built once per AppDomain from a throwaway factory instance. Unlike the
		/// getters above, which build a new object on each call, these instances are shared, so
		/// they should not be mutated.
		/// </summary>
		internal static readonly IEntityRelation DefectTaskWorkOrderEntityUsingDtlIdStatic = new DefectTaskListRelations().DefectTaskWorkOrderEntityUsingDtlId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DefectTaskListRelations().VesselEntityUsingVesId;
	}
}
