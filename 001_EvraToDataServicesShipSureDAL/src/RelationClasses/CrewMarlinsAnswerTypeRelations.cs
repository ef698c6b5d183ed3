using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarlinsAnswerType. </summary>
	public class CrewMarlinsAnswerTypeRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarlinsAnswerType has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Three separate relations target the same entity, one per foreign key column, so a
			// record may link to different answer types for fluency, accuracy and listening.
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMarSpFluency);
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMarSpAccuracy);
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMarSpListen);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsAnswerTypeEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsAnswerType.MraId - CrewDocumentMarlins.MarSpFluency
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMarSpFluency
		{
			get
			{
				// The navigator name must differ for each of the three relations; this one uses
				// the plain name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins", true);
				relation.AddEntityFieldPair(CrewMarlinsAnswerTypeFields.MraId, CrewDocumentMarlinsFields.MarSpFluency);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsAnswerTypeEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsAnswerType.MraId - CrewDocumentMarlins.MarSpAccuracy
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMarSpAccuracy
		{
			get
			{
				// The suffix 1 keeps this navigator name distinct from the fluency relation to the
				// same entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins1", true);
				// Only the foreign key column differs from the fluency relation; MraId stays the
				// primary key.
				relation.AddEntityFieldPair(CrewMarlinsAnswerTypeFields.MraId, CrewDocumentMarlinsFields.MarSpAccuracy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsAnswerTypeEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsAnswerType.MraId - CrewDocumentMarlins.MarSpListen
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMarSpListen
		{
			get
			{
				// The suffix 2 keeps this navigator distinct from the other two relations to the
				// same entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins2", true);
				// Joins on the listening column; renaming or reusing a navigator name would merge
				// two of these links.
				relation.AddEntityFieldPair(CrewMarlinsAnswerTypeFields.MraId, CrewDocumentMarlinsFields.MarSpListen);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included Code

		#endregion
	}
	



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMarlinsAnswerTypeRelations
	{
        /// <summary>
        /// One static instance per foreign key column, each built once and shared for syncing.
        /// </summary>
        internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMarSpFluencyStatic = new CrewMarlinsAnswerTypeRelations().CrewDocumentMarlinsEntityUsingMarSpFluency;
		internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMarSpAccuracyStatic = new CrewMarlinsAnswerTypeRelations().CrewDocumentMarlinsEntityUsingMarSpAccuracy;
		internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMarSpListenStatic = new CrewMarlinsAnswerTypeRelations().CrewDocumentMarlinsEntityUsingMarSpListen;

		/// <summary>CTor</summary>
		static StaticCrewMarlinsAnswerTypeRelations()
		{
		}
	}
}
