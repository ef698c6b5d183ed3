using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningPoolVesselRuleTemplate. </summary>
	public class CrewPlanningPoolVesselRuleTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningPoolVesselRuleTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningPoolVesselRuleTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Always returns an empty list, since this entity takes part in no relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		#region Class Property Declarations

		#endregion
	
		/// <summary>Inheritance Meta-data subtype for CrewPlanningPoolVesselRuleTemplateEntity. Return value is always NULL since it has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, since this entity has no subtypes.
			return null;
		}
	
		/// <summary>Inheritance Meta-data supertype for CrewPlanningPoolVesselRuleTemplateEntity. Return value is always NULL since it has no supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningPoolVesselRuleTemplateRelations
	{
		/// <summary>CTor</summary>
		static StaticCrewPlanningPoolVesselRuleTemplateRelations()
		{
		}
	}
}
