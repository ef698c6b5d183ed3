using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanRestrictHistory. </summary>
	public class CrewPlanRestrictHistoryRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanRestrictHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanRestrictHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The history entity links only to crew personal details, so the list always holds
			// exactly one relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPlanRestrictHistoryEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanRestrictHistory.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// false marks the history row as the foreign key side; many history rows may point
				// to one crew member.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The crew member's CrwId is the primary key side and comes first; the history's
				// CrwId is the foreign key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPlanRestrictHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanRestrictHistoryEntity", true);
				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Inheritance Meta-data subtype for CrewPlanRestrictHistoryEntity. Return value is always NULL since it has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, since this entity has no subtypes.
			return null;
		}
	
		/// <summary>Inheritance Meta-data supertype for CrewPlanRestrictHistoryEntity. Return value is always NULL since it has no supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanRestrictHistoryRelations
	{
		/// <summary>
		/// Built once and shared for syncing the history row with its crew member.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPlanRestrictHistoryRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewPlanRestrictHistoryRelations()
		{
		}
	}
}
