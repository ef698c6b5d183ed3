///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingStatus. </summary>
	public class CrewTrainingStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// CrewTrainingStatus has only the one relation, back to the training needs that use
			// its TstId.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewTrainingNeedEntityUsingTstId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingStatusEntity and CrewTrainingNeedEntity over the 1:n relation they're related to each other using the relation between the fields:
		/// CrewTrainingStatus.TstId - CrewTrainingNeed.TstId
		/// </summary>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingTstId
		{
			get
			{
				// The navigator name is plural because one status holds a collection of needs;
				// true marks this entity as the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingNeeds", true);
				// The field order is PK then FK, as in the m:1 mirror, so both directions join the
				// same columns.
				relation.AddEntityFieldPair(CrewTrainingStatusFields.TstId, CrewTrainingNeedFields.TstId);
				// The true/false flags are reversed compared with the m:1 side, because here the
				// status holds the primary key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified name</summary>
		/// <param name="subTypeEntityName">Name of subtype entity in the relation.</param>
		/// <returns>Releation object which represents the relation between this type and the type passed in.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so this always returns null.
			return null;
		}

		/// <summary>Returns the IEntityRelation for the super-type relation</summary>
		/// <returns>Releation object which point to super type of this class.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingStatusRelations
	{
		/// <summary>
		/// This is the shared instance used for syncing; it is built once and must not be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingTstIdStatic = new CrewTrainingStatusRelations().CrewTrainingNeedEntityUsingTstId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingStatusRelations()
		{
		}
	}
}
