namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: EntOrderStageDocCategoryMapping. </summary>
	public class EntOrderStageDocCategoryMappingRelations
	{
		/// <summary>CTor</summary>
		public EntOrderStageDocCategoryMappingRelations()
		{
		}

		/// <summary>Gets all relations of the EntOrderStageDocCategoryMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.DocCategoryEntityUsingDctId);
			toReturn.Add(this.ENTOrderStageEntityUsingEosId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EntOrderStageDocCategoryMappingEntity and DocCategoryEntity over the m:1 relation they have, using the relation between the fields: EntOrderStageDocCategoryMapping.DctId - DocCategory.DctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctId
		{
			get
			{
				// This m:1 link joins the mapping to a document category. The mapping row holds
				// DctId as its foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DocCategory", false);
				
				relation.AddEntityFieldPair(DocCategoryFields.DctId, EntOrderStageDocCategoryMappingFields.DctId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderStageDocCategoryMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntOrderStageDocCategoryMappingEntity and ENTOrderStageEntity over the m:1 relation they have, using the relation between the fields: EntOrderStageDocCategoryMapping.EosId - ENTOrderStage.EosId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderStageEntityUsingEosId
		{
			get
			{
				// Together with the DocCategory relation, this makes the mapping a link between
				// stages and document categories.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTOrderStage", false);
				
				// This must mirror the 1:n relation that the order stage defines over EosId, so
				// both directions use the same field pair.
				relation.AddEntityFieldPair(ENTOrderStageFields.EosId, EntOrderStageDocCategoryMappingFields.EosId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderStageDocCategoryMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between EntOrderStageDocCategoryMappingEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation between EntOrderStageDocCategoryMappingEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntOrderStageDocCategoryMappingRelations
	{
		/// <summary>
		/// These instances are created once when the type is first used, and every later sync
		/// shares them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctIdStatic = new EntOrderStageDocCategoryMappingRelations().DocCategoryEntityUsingDctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderStageEntityUsingEosIdStatic = new EntOrderStageDocCategoryMappingRelations().ENTOrderStageEntityUsingEosId;

		/// <summary>CTor</summary>
		static StaticEntOrderStageDocCategoryMappingRelations()
		{
		}
	}
}
