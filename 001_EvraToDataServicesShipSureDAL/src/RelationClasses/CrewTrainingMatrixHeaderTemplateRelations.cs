using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixHeaderTemplate. </summary>
	public class CrewTrainingMatrixHeaderTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixHeaderTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixHeaderTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity links a header to a template, and both links are many-to-one from it. It
			// acts as the join row between CrewTrainingMatrixHeader and
			// CrewTrainingMatrixTemplate.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderId);
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderTemplateEntity and CrewTrainingMatrixHeaderEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeaderTemplate.TrainingMatrixHeaderId - CrewTrainingMatrixHeader.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderId
		{
			get
			{
				// This is the reverse of the header's one-to-many
				// "CrewTrainingMatricesHeaderTemplate". From this side it is many-to-one, with
				// false because the start entity holds the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixHeader", false);
				// The field pair is the same as in the header's own relation. Only the relation
				// type and the start-entity flag differ, so the join columns must stay in step in
				// both classes.
				relation.AddEntityFieldPair(CrewTrainingMatrixHeaderFields.Id, CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixHeaderId);

				// The header gets false here because, in this class, the header-template is the
				// start entity. This is the opposite of the header's own relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderTemplateEntity and CrewTrainingMatrixTemplateEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeaderTemplate.TrainingMatrixTemplateId - CrewTrainingMatrixTemplate.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId
		{
			get
			{
				// TrainingMatrixTemplateId is the second foreign key of the join row. Without both
				// relations, the header and the template could not be navigated through this
				// entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				relation.AddEntityFieldPair(CrewTrainingMatrixTemplateFields.Id, CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixTemplateId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateEntity", true);

				return relation;
			}
		}
		


		/// <summary>Returns null, as this relation isn't a sub-type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the super type relation, which is null.</summary>
		/// <returns>a super type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances which are related to entity CrewTrainingMatrixHeaderTemplate</summary>
	internal static class StaticCrewTrainingMatrixHeaderTemplateRelations
	{
		internal static readonly IEntityRelation CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderIdStatic = new CrewTrainingMatrixHeaderTemplateRelations().CrewTrainingMatrixHeaderEntityUsingTrainingMatrixHeaderId;
		internal static readonly IEntityRelation CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic = new CrewTrainingMatrixHeaderTemplateRelations().CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixHeaderTemplateRelations() { }
	}
}
