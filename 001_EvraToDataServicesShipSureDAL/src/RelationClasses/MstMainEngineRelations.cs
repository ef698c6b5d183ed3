namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MstMainEngine. </summary>
	public class MstMainEngineRelations
	{
		/// <summary>CTor</summary>
		public MstMainEngineRelations()
		{
		}

		/// <summary>Gets all relations of the MstMainEngineEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, holding the five relations in the order the
			// properties are declared. The list never contains subtype or supertype relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VesselCharacteristicsEntityUsingMmcId);
			relations.Add(this.MSTEngineCategoryEntityUsingMseId);
			relations.Add(this.ParticularTypeEntityUsingPptId);
			relations.Add(this.VesmetypeEntityUsingMetId);
			relations.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between MstMainEngineEntity and VesselCharacteristicsEntity over the 1:1 relation they have, using the relation between the fields: MstMainEngine.MmcId - VesselCharacteristics.MmcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCharacteristicsEntityUsingMmcId
		{
			// A new relation object is built on every get, so a caller may alias or change it
			// without touching other callers. Use the static copies where a shared instance is
			// enough.
			get
			{
				// The true flag marks MstMainEngine as the primary key side of this 1:1 link. This
				// matches the PK and FK inheritance lookups below, so changing one without the
				// others would reverse the join direction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselCharacteristics", true);
				// The field pair is given with MstMainEngine.MmcId first, as the primary key side,
				// and VesselCharacteristics.MmcId second, as the foreign key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.MmcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCharacteristicsFields.MmcId);
				// The entity name strings must match the registered entity names exactly, or no
				// inheritance info is found for that side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MstMainEngineEntity and MSTEngineCategoryEntity over the m:1 relation they have, using the relation between the fields: MSTEngineCategory.MseId - MstMainEngine.MseId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MSTEngineCategoryEntityUsingMseId
		{
			get
			{
				// The false flag says the start entity, MstMainEngine, is not the primary key
				// side. Many engines can point to one category.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MSTEngineCategory", false);
				// In every m:1 relation here, the related entity's key field comes first and
				// MstMainEngine's foreign key field second. Swapping them would make MstMainEngine
				// look like the primary key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MSTEngineCategoryFields.MseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.MseId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MSTEngineCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MstMainEngineEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields: ParticularType.PptId - MstMainEngine.PptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularTypeFields.PptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.PptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MstMainEngineEntity and VesmetypeEntity over the m:1 relation they have, using the relation between the fields: Vesmetype.MetId - MstMainEngine.MetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesmetypeEntityUsingMetId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesmetype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesmetypeFields.MetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.MetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MstMainEngineEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields: VesselPartDesignType.EdtId - MstMainEngine.EdtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPartDesignType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPartDesignTypeFields.EdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MstMainEngineFields.EdtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation with the subTypeEntityName specified as a parameter, if the current entity for this factory is the super type in an inheritance structure. Otherwise it will return null.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to the entity of this factory.</param>
		/// <returns>Related subtype entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MstMainEngine is not the super type in any inheritance structure, so this always
			// returns null, whatever name is passed.
			return null;
		}

		/// <summary>Returns the relation to the super type in an inheritance structure, if the entity for this factory is a sub type in an inheritance structure. Otherwise it will return null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// MstMainEngine has no super type, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMstMainEngineRelations
	{
		/// <summary>
		/// Each instance is built once, on first use of this class, and is then shared by every
		/// sync. Callers must treat these relations as read-only, because any change would leak
		/// into all later syncs.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCharacteristicsEntityUsingMmcIdStatic = new MstMainEngineRelations().VesselCharacteristicsEntityUsingMmcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MSTEngineCategoryEntityUsingMseIdStatic = new MstMainEngineRelations().MSTEngineCategoryEntityUsingMseId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptIdStatic = new MstMainEngineRelations().ParticularTypeEntityUsingPptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesmetypeEntityUsingMetIdStatic = new MstMainEngineRelations().VesmetypeEntityUsingMetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic = new MstMainEngineRelations().VesselPartDesignTypeEntityUsingEdtId;

		/// <summary>CTor</summary>
		static StaticMstMainEngineRelations()
		{
		}
	}
}
