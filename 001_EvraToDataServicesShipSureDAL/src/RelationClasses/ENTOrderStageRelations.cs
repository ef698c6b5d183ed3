namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ENTOrderStage. </summary>
	public class ENTOrderStageRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderStageRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderStageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All three child relations join on the stage's EosId, and each targets a different FK
			// entity.
			toReturn.Add(this.EntOrderStageDocCategoryMappingEntityUsingEosId);
			toReturn.Add(this.ENTOrderStageStatusMappingEntityUsingEosId);
			toReturn.Add(this.ENTPurchOrderEntityUsingEosId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ENTOrderStageEntity and EntOrderStageDocCategoryMappingEntity over the 1:n relation they have, using the relation between the fields: ENTOrderStage.EosId - EntOrderStageDocCategoryMapping.EosId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderStageDocCategoryMappingEntityUsingEosId
		{
			get
			{
				// The name "EntOrderStageDocCategoryMappings" is the collection navigator on the
				// stage. It must match the entity's collection name for prefetch and sync to work.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderStageDocCategoryMappings", true);
				
				relation.AddEntityFieldPair(ENTOrderStageFields.EosId, EntOrderStageDocCategoryMappingFields.EosId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderStageDocCategoryMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderStageEntity and ENTOrderStageStatusMappingEntity over the 1:n relation they have, using the relation between the fields: ENTOrderStage.EosId - ENTOrderStageStatusMapping.EosId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderStageStatusMappingEntityUsingEosId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderStageStatusMappings", true);
				
				relation.AddEntityFieldPair(ENTOrderStageFields.EosId, ENTOrderStageStatusMappingFields.EosId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageStatusMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTOrderStageEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields: ENTOrderStage.EosId - ENTPurchOrder.EosId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEosId
		{
			get
			{
				// This links the stage to its purchase orders over EosId, apart from the CoyId and
				// EpoOrderNo key that order lines and notes use.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);
				
				relation.AddEntityFieldPair(ENTOrderStageFields.EosId, ENTPurchOrderFields.EosId);

				// The stage is the PK side and the start entity of every 1:n relation here, so
				// true is passed for the stage each time.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Gets the relation between ENTOrderStageEntity and a subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation between ENTOrderStageEntity and its super type entity.</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderStageRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderStageDocCategoryMappingEntityUsingEosIdStatic = new ENTOrderStageRelations().EntOrderStageDocCategoryMappingEntityUsingEosId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderStageStatusMappingEntityUsingEosIdStatic = new ENTOrderStageRelations().ENTOrderStageStatusMappingEntityUsingEosId;
		/// <summary>
		/// One shared instance exists for each child relation listed in GetAllRelations above.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEosIdStatic = new ENTOrderStageRelations().ENTPurchOrderEntityUsingEosId;

		/// <summary>CTor</summary>
		static StaticENTOrderStageRelations()
		{
		}
	}
}
