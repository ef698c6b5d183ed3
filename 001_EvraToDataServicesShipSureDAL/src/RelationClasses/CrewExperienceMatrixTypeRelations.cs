using System.Collections.Generic;




using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Implements the relations factory for the entity: CrewExperienceMatrixType. </summary>

	public class CrewExperienceMatrixTypeRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewExperienceMatrixTypeRelations"/> class.</summary>
		public CrewExperienceMatrixTypeRelations()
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
			// The matrix type is the one side in both relations. Each relation joins on MteId to a
			// different child table.
			relations.Add(this.CrewRequiredCombinedExperienceEntityUsingMteId);
			relations.Add(this.VesselCrewConfigurationEntityUsingMteId);
			return relations;
		}

		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExperienceMatrixTypeEntity"/> and <see cref="CrewRequiredCombinedExperienceEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewExperienceMatrixType.MteId - CrewRequiredCombinedExperience.MteId</summary>
		public virtual IEntityRelation CrewRequiredCombinedExperienceEntityUsingMteId
		{
			get
			{
				// The "CrewRequiredCombinedExperiences" name must match the collection property on
				// the matrix type entity. The true argument marks the matrix type as the primary
				// key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequiredCombinedExperiences", true);
				// The join is CrewExperienceMatrixType.MteId =
				// CrewRequiredCombinedExperience.MteId. The primary key is written first.
				relation.AddEntityFieldPair(CrewExperienceMatrixTypeFields.MteId, CrewRequiredCombinedExperienceFields.MteId);
				// The flag is true because the matrix type entity is the primary key side and the
				// side this relation starts from. The foreign key side below is marked false.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceMatrixTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequiredCombinedExperienceEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between <see cref="CrewExperienceMatrixTypeEntity"/> and <see cref="VesselCrewConfigurationEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// CrewExperienceMatrixType.MteId - VesselCrewConfiguration.MteId</summary>
		public virtual IEntityRelation VesselCrewConfigurationEntityUsingMteId
		{
			get
			{
				// This relation shares its MteId key with the combined experience relation above,
				// but it targets vessel crew configurations. Its collection name is different.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCrewConfigurations", true);
				relation.AddEntityFieldPair(CrewExperienceMatrixTypeFields.MteId, VesselCrewConfigurationFields.MteId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceMatrixTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the inheritance relation object for a subtype in a type hierarchy structure for the subTypeEntityName passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName has a relation with its super type, for the currently used inheritance hierarchy, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no type hierarchy, so the method always returns null.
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
