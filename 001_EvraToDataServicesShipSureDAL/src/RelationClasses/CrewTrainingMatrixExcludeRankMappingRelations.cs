namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixExcludeRankMapping. </summary>
	public class CrewTrainingMatrixExcludeRankMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixExcludeRankMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixExcludeRankMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whether they're used in queries or not.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the header link first, then the rank link.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixHeaderEntityUsingTmhId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixExcludeRankMappingEntity and CrewTrainingMatrixHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeader.Id - CrewTrainingMatrixExcludeRankMapping.TmhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderEntityUsingTmhId
		{
			get
			{
				// The mapping row holds TmhId, so the header is the primary-key side and false is
				// passed for this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewTrainingMatrixHeader", false);
				// Id on the header is matched to TmhId on the mapping row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixHeaderFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixExcludeRankMappingFields.TmhId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderEntity", false);
				// True marks the mapping entity as the foreign-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixExcludeRankMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixExcludeRankMappingEntity and CrewRankEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - CrewTrainingMatrixExcludeRankMapping.RnkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The rank is reached through RnkId, and the column has the same name on both
				// tables.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixExcludeRankMappingFields.RnkId);

				// InheritanceInfoProviderSingleton.GetInstance() Singleton instance for InheritanceInfoProvider class. 
				// This class is used to Provide Inheritance Hierarchy Information at runtime by the LLBLGen Pro Runtime Framework.
				// The Singleton pattern is used to keep one instance of the InheritanceInfoProvider class in memory and to allow easy access to this instance.
				// It will contain inheritance info if the target entity is in an hierarchy. If not, it will be 'empty', which indicates that the target entity
				// is not in a hierarchy.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// The rank side gets false and the mapping side gets true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixExcludeRankMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype, if any.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>null, as this entity has no subtypes.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype, if any.</summary>
		/// <returns>null, as this entity has no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixExcludeRankMappingRelations
	{
		/// <summary>
		/// Each static field holds its own relation instance, built once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderEntityUsingTmhIdStatic = new CrewTrainingMatrixExcludeRankMappingRelations().CrewTrainingMatrixHeaderEntityUsingTmhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewTrainingMatrixExcludeRankMappingRelations().CrewRankEntityUsingRnkId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixExcludeRankMappingRelations()
		{
		}
	}
}
