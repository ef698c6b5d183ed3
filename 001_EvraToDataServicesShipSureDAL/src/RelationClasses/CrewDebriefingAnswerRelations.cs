using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDebriefingAnswer. </summary>
	public class CrewDebriefingAnswerRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// An answer is the foreign-key side of both its debriefing and its question. Both
			// relations here are m:1.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewDebriefingEntityUsingCdbId);
			toReturn.Add(this.CrewDebriefingQuestionEntityUsingDbqId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewDebriefingAnswerEntity and the entity CrewDebriefingEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewDebriefing.CdbId - CrewDebriefingAnswer.CdbId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingCdbId
		{
			get
			{
				// This links an answer to its debriefing through CdbId, using the same field order
				// as the action's debriefing relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDebriefing", false);
				// CrewDebriefing.CdbId is the primary key and goes first, and the answer's CdbId
				// is the foreign key.
				relation.AddEntityFieldPair(CrewDebriefingFields.CdbId, CrewDebriefingAnswerFields.CdbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingAnswerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewDebriefingAnswerEntity and the entity CrewDebriefingQuestionEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewDebriefingQuestion.DbqId - CrewDebriefingAnswer.DbqId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingQuestionEntityUsingDbqId
		{
			get
			{
				// This is the reverse of
				// CrewDebriefingQuestionRelations.CrewDebriefingAnswerEntityUsingDbqId. Both must
				// pair the same DbqId fields.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDebriefingQuestion", false);
				// The question's DbqId is the primary key and comes first.
				relation.AddEntityFieldPair(CrewDebriefingQuestionFields.DbqId, CrewDebriefingAnswerFields.DbqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingQuestionEntity", false);
				// The true flag marks the answer as the start entity, the FK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingAnswerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewDebriefingAnswer has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewDebriefingAnswer has no supertype, so this always returns null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDebriefingAnswerRelations
	{
		/// <summary>
		/// These are shared sync instances, built once, unlike the per-call instances from the
		/// properties.
		/// </summary>
		internal static readonly IEntityRelation CrewDebriefingEntityUsingCdbIdStatic = new CrewDebriefingAnswerRelations().CrewDebriefingEntityUsingCdbId;
		internal static readonly IEntityRelation CrewDebriefingQuestionEntityUsingDbqIdStatic = new CrewDebriefingAnswerRelations().CrewDebriefingQuestionEntityUsingDbqId;

		/// <summary>CTor</summary>
		static StaticCrewDebriefingAnswerRelations()
		{
		}
	}
}
