using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewExperienceType. </summary>

	public class CrewExperienceTypeRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewExperienceTypeRelations"/> class.</summary>
		public CrewExperienceTypeRelations()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>Returns all IEntityRelation objects, which relationships are defined in this factory, for all relations to other entities, ready to be used. </summary>
		/// <remarks>Be aware that depending on how many relations the entity this factory makes relations for has, calling this method can be expensive.</remarks>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both relations join on CxtId. The experience type is the one side, and the two child
			// tables are the many side.
			relations.Add(this.CrewProcessedExperienceEntityUsingCxtId);
			relations.Add(this.CrewRequiredCombinedExperienceEntityUsingCxtId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExperienceTypeEntity"/> and <see cref="CrewProcessedExperienceEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewExperienceType.CxtId - CrewProcessedExperience.CxtId</summary>
		public virtual IEntityRelation CrewProcessedExperienceEntityUsingCxtId
		{
			get
			{
				// OneToMany, and "CrewProcessedExperiences" must match the collection property on
				// the experience type entity. The true argument means this type holds the primary
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewProcessedExperiences", true);
				// This pair joins CrewExperienceType.CxtId to CrewProcessedExperience.CxtId. The
				// order of the fields sets which side is the primary key.
				relation.AddEntityFieldPair(CrewExperienceTypeFields.CxtId, CrewProcessedExperienceFields.CxtId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedExperienceEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExperienceTypeEntity"/> and <see cref="CrewRequiredCombinedExperienceEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewExperienceType.CxtId - CrewRequiredCombinedExperience.CxtId</summary>
		public virtual IEntityRelation CrewRequiredCombinedExperienceEntityUsingCxtId
		{
			get
			{
				// The same child entity, combined experience, is also reached from the matrix type
				// through MteId. This relation reaches it through CxtId instead.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequiredCombinedExperiences", true);
				relation.AddEntityFieldPair(CrewExperienceTypeFields.CxtId, CrewRequiredCombinedExperienceFields.CxtId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy, so the result is always null.
			return null; // No hierarchy
		}

		/// <summary>Gets a relation for this entity to its super type, if this entity is in a type hierarchy and this
		/// subtype has a super type related to it. Otherwise null is returned</summary>
		/// <returns>super type IEntityRelation or null if there isn't a supertype for the entity the factory is for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // No hierarchy
		}
		#endregion
	}
}
