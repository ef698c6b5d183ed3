using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderSpecificationDetail. </summary>
	public class DefectWorkOrderSpecificationDetailRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderSpecificationDetailRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderSpecificationDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// A new list on each call, holding only the link back to the parent work order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation is many-to-one to DefectWorkOrder over DwoId.
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderSpecificationDetailEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: DefectWorkOrderSpecificationDetail.DwoId - DefectWorkOrder.DwoId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// False marks this side as the foreign key side of the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				// The DefectWorkOrder.DwoId primary key is given first and the detail's DwoId
				// foreign key second.
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderSpecificationDetailFields.DwoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderSpecificationDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderSpecificationDetailEntity) to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation object or null if it doesn't exist</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance, so there is never a subtype relation for any name.
			return null;
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DefectWorkOrderSpecificationDetailEntity) to the supertype entity: SD.LLBLGen.Pro.ORMSupportClasses.EntityBase</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so the result is always null.
			return null;
		}
	}
}
