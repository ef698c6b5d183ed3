using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MOCTaskAction. </summary>
	public class MOCTaskActionRelations
	{
		/// <summary>CTor</summary>
		public MOCTaskActionRelations()
		{
		}

		/// <summary>Gets all relations of the MOCTaskActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the task breakdown and the vessel are linked. Both are parents this entity
			// refers to by foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocTaskBreakDownEntityUsingMtdId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		

		/// <summary>Returns a new IEntityRelation object, between MOCTaskActionEntity and MocTaskBreakDownEntity over the m:1 relation they have, using the relation between the fields:
		/// MOCTaskAction.MtdId - MocTaskBreakDown.MtdId
		/// </summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMtdId
		{
			get
			{
				// False marks MocTaskBreakDown as holding the key. The MtdId on MOCTaskAction
				// refers to it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocTaskBreakDown", false);
				// The key side comes first. MocTaskBreakDown.MtdId is matched against the
				// MOCTaskAction.MtdId foreign key.
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCTaskActionFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskActionEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between MOCTaskActionEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// MOCTaskAction.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This uses the same navigator name "Vessel" as MocSpecificAttribute. The name is
				// scoped to each entity, so the two do not clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the key. MOCTaskAction.VesId holds the reference to it.
				relation.AddEntityFieldPair(VesselFields.VesId, MOCTaskActionFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskActionEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation object, between MOCTaskActionEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation with. Use the GetSubTypeRelation() of the subtype to get a relation to a further subtype</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, every name returns null.
			switch(subTypeEntityName)
			{
	
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation of this entity, if it exists. If it doesn't exist, returns null</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// Null means this entity has no supertype.
			return null;
		}
	}
}
