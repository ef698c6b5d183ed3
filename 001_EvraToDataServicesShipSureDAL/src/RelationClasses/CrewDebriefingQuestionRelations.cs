using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDebriefingQuestion. </summary>
	public class CrewDebriefingQuestionRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A question is related only to its answers here, so the list holds exactly one
			// relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewDebriefingAnswerEntityUsingDbqId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewDebriefingQuestionEntity and the entity CrewDebriefingAnswerEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewDebriefingQuestion.DbqId - CrewDebriefingAnswer.DbqId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingAnswerEntityUsingDbqId
		{
			get
			{
				// The true flag marks the question, the start entity, as the primary-key side of
				// this 1:n. A question may have no answers.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDebriefingAnswers", true);
				// This uses the same DbqId pair, in the same order, as the m:1 in
				// CrewDebriefingAnswerRelations.
				relation.AddEntityFieldPair(CrewDebriefingQuestionFields.DbqId, CrewDebriefingAnswerFields.DbqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingQuestionEntity", true);
				// The answer is not the start entity, so its flag is false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingAnswerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewDebriefingQuestion has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewDebriefingQuestion has no supertype, so this always returns null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDebriefingQuestionRelations
	{
		/// <summary>
		/// This is built once when the type initialises and reused for syncing question–answer
		/// links.
		/// </summary>
		internal static readonly IEntityRelation CrewDebriefingAnswerEntityUsingDbqIdStatic = new CrewDebriefingQuestionRelations().CrewDebriefingAnswerEntityUsingDbqId;

		/// <summary>CTor</summary>
		static StaticCrewDebriefingQuestionRelations()
		{
		}
	}
}
