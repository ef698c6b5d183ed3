using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderAccessoryWork. </summary>
	public class DefectWorkOrderAccessoryWorkRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderAccessoryWorkRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderAccessoryWorkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both links are n:1: each accessory work row points to one lookup value and one
			// DefectWorkOrder.
			relations.Add(this.DefectAttributeLookupEntityUsingDalId);
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectAttributeLookup entity through the relation(s)
		/// which go from this entity directly to DefectAttributeLookup. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalId
		{
			get 
			{
				// The third argument is false because this entity is on the FK side and holds
				// DalId, as in the other n:1 relations.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectAttributeLookup", false);
				// The DefectAttributeLookup key comes first as the PK side.
				// DefectWorkOrderAccessoryWork.DalId is the foreign key that references it.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderAccessoryWorkFields.DalId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				// True marks this entity as the FK side, matching the other n:1 relations in these
				// files.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderAccessoryWorkEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the DefectWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectWorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get 
			{
				// This uses the same shape as the DwoId relations of the document, CocDetail and
				// RelatedJob factories, with only the FK side entity differing.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				// DwoId is matched between DefectWorkOrder (PK) and this entity (FK). The field
				// pair lists the PK side first.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderAccessoryWorkFields.DwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderAccessoryWorkEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance here, so the subtype name is not used and null is always
			// returned.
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
	internal static class StaticDefectWorkOrderAccessoryWorkRelations
	{
		/// <summary>
		/// This is created once from a new factory instance. Sharing it saves building the relation
		/// on each sync.
		/// </summary>
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdStatic = new DefectWorkOrderAccessoryWorkRelations().DefectAttributeLookupEntityUsingDalId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderAccessoryWorkRelations().DefectWorkOrderEntityUsingDwoId;
	}
}
