using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderRequisition. </summary>
	public class DefectWorkOrderRequisitionRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderRequisitionRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderRequisitionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// A new list is built on each call, so callers may change it without touching the
			// shared static relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This entity has a single relation: the many-to-one link back to its owning
			// DefectWorkOrder.
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderRequisitionEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderRequisition.DwoId - DefectWorkOrder.DwoId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			// Each read returns a new EntityRelation, so two reads never yield the same instance;
			// use the static copy when reuse is needed.
			get
			{
				// "DefectWorkOrder" is the name of the navigator on the requisition side, and
				// false marks this side as not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join.
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderRequisitionFields.DwoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				// The foreign key side is this entity, hence true here and false for the primary
				// key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRequisitionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderRequisitionEntity) to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation object or null if it doesn't exist</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes no part in an inheritance hierarchy, so there is never a subtype
			// relation, whatever name is passed in.
			return null;
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderRequisitionEntity) to the supertype entity: SD.LLBLGen.Pro.ORMSupportClasses.EntityBase</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype entity, so this always returns null.
			return null;
		}
	}
}
