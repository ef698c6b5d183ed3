using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewProcessedExperience. 
	/// </summary>
	public class CrewProcessedExperienceRelations
	{
		/// <summary>CTor</summary>
		public CrewProcessedExperienceRelations()
		{
		}

		/// <summary>Gets all relations of the CrewProcessedExperienceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list whose order follows the property declarations below;
			// callers get a new list they may change without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewExperienceTypeEntityUsingCxtId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewProcessedExperienceEntity and CrewExperienceTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewExperienceType.CxtId - CrewProcessedExperience.CxtId
		/// </summary>
		public virtual IEntityRelation CrewExperienceTypeEntityUsingCxtId
		{
			get
			{
				// The name "CrewExperienceType" is the navigator on the CrewProcessedExperience
				// side, and false marks this entity as the FK side rather than the PK side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewExperienceType", false);
				// The field pair is PK field first, FK field second; swapping them would reverse
				// the join direction the relation type expects.
				relation.AddEntityFieldPair(CrewExperienceTypeFields.CxtId, CrewProcessedExperienceFields.CxtId);

				// The PK side is CrewExperienceType (flag false) and the FK side is this entity
				// (flag true), which matches the m:1 direction declared above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewProcessedExperienceEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - CrewProcessedExperience.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many experience rows point at one crew member through CrwId, so the navigator
				// "CrewPersonalDetail" holds a single entity, not a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewProcessedExperienceFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedExperienceEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewProcessedExperienceRelations
	{
		/// <summary>
		/// Static relations are built once when the type is first used and are then shared, so they
		/// must never be changed after creation, because every sync path reads the same instance.
		/// </summary>
		internal static readonly IEntityRelation CrewExperienceTypeEntityUsingCxtIdStatic = new CrewProcessedExperienceRelations().CrewExperienceTypeEntityUsingCxtId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewProcessedExperienceRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>CTor</summary>
		static StaticCrewProcessedExperienceRelations()
		{
		}
	}
}
