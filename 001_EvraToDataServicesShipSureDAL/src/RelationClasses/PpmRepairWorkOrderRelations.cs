using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmRepairWorkOrder. </summary>
	public class PpmRepairWorkOrderRelations
	{
		/// <summary>CTor</summary>
		public PpmRepairWorkOrderRelations()
		{
		}

		/// <summary>Gets all relations of the PpmRepairWorkOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:1 relation to WorkOrder is the only relation here.
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			return toReturn;
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmRepairWorkOrderEntity and WorkOrderEntity over the 1:1 relation they have, using the relation between the fields: PpmRepairWorkOrder.PwoId - WorkOrder.PwoId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				// OneToOne with the flag set to false: this entity holds the foreign-key side, so
				// the navigator "WorkOrder" is a single reference that loads through PwoId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "WorkOrder", false);
				// WorkOrder.PwoId is the primary-key side and is paired with this entity's own
				// PwoId, so both records share a single key value.
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmRepairWorkOrderFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmRepairWorkOrderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a InheritanceRelation object which represents an 1:1 sub type relation to the subtype proved as the parameter</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity in an 1:1 relation as a subtype. This parameter can be used in a polymorphic way</param>
		/// <returns>Null, if the passed in entityname isn't a subtype of the selected entity OR no relation is specified between the two entity types, otherwise the IEntityRelation which represents this relation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Gets the relation this entity has with its supertype, if any.</summary>
		/// <returns>Null, as this entity has no supertype.</returns>
public virtual IEntityRelation GetSuperTypeRelation()
{
return null;
}}
}
