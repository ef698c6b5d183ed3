using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmRepairWorkOrderSpecification. </summary>
	public class PpmRepairWorkOrderSpecificationRelations
	{ 
		/// <summary>CTor</summary>
		public PpmRepairWorkOrderSpecificationRelations()
		{ }


		/// <summary>Gets all relations of the PpmRepairWorkOrderSpecificationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may modify it without affecting later
			// calls.
			var toReturn = new List<IEntityRelation>();
			// The only relation here is the many-to-one link to the work order; the getter makes a
			// new relation object each time it is read.
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmRepairWorkOrderSpecificationEntity and WorkOrderEntity over the m:1 relation they have, using the relation between the fields: PpmRepairWorkOrderSpecification.PwoId - WorkOrder.PwoId</summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				// The false flag marks this side as not starting the relation: the specification
				// holds the foreign key and the work order is the primary key side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrder", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PpmRepairWorkOrderSpecificationFields.PwoId);

				// The true flag on the FK side and the false flag on the PK side follow the same
				// pattern as every other many-to-one getter in these files.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmRepairWorkOrderSpecificationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which models the relation from the PpmRepairWorkOrderSpecification to one of it's sub-PpmRepairWorkOrderSpecification types, in the form of an IEntityRelation instance. This can be used for a PrefetchPath, or an IncludeFieldsList.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the related entity for. Use the ENTITYTYPE_XXX consts in the generated *FieldIndex enums for easy access.</param>
		/// <returns>Related IEntityRelation instance which models the relation from the source to the subtype's target entity. Returns null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation object which models the relation from the PpmRepairWorkOrderSpecification to it's supertype, in the form of an IEntityRelation instance.</summary>
		/// <returns>Related IEntityRelation instance which models the relation from the source entity to the supertype. Returns null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmRepairWorkOrderSpecificationRelations
	{
		/// <summary>
		/// Reading the property once here freezes a single shared instance; the instance property
		/// still returns a fresh relation each time.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new PpmRepairWorkOrderSpecificationRelations().WorkOrderEntityUsingPwoId;

		/// <summary>CTor</summary>
		static StaticPpmRepairWorkOrderSpecificationRelations()
		{
		}
	}
}
