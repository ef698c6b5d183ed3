namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	
	/// <summary>Implements the relations factory for the entity: EnvironmentCategory. </summary>
	public class EnvironmentCategoryRelations
	{
		/// <summary>CTor</summary>
		public EnvironmentCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the EnvironmentCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All eight relations have EnvironmentCategory on the PK side. Its EncId is the key
			// that each child column refers to.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanAdvnotificationrecordEntityUsingEndType);
			toReturn.Add(this.EnvmanGarbageDescriptionEntityUsingEncId);
			toReturn.Add(this.EnvmanGarbrecordEntityUsingEngCategory);
			toReturn.Add(this.EnvmanInadportrecordEntityUsingEniProblem);
			toReturn.Add(this.EnvmanInadportrecordEntityUsingEniType);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingEncIdGasType);
			toReturn.Add(this.VesParticularExtraInfoEntityUsingEncIdRefrigerantType);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingEncIdGasType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: EnvmanAdvnotificationrecord.</summary>
		public virtual IEntityRelation EnvmanAdvnotificationrecordEntityUsingEndType
		{
			get
			{
				// On the child side the FK column is named EndType, not EncId. The pairing below
				// is the only place the two are tied together.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationrecords", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanAdvnotificationrecordFields.EndType);
				// true marks EnvironmentCategory as the PK side. The FK entity passes false.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: EnvmanGarbageDescription.</summary>
		public virtual IEntityRelation EnvmanGarbageDescriptionEntityUsingEncId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "EnvmanGarbageDescriptions", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanGarbageDescriptionFields.EncId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: EnvmanGarbrecord.</summary>
		public virtual IEntityRelation EnvmanGarbrecordEntityUsingEngCategory
		{
			get
			{
				// The garbage record stores the category key in EngCategory.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "EnvmanGarbrecords", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanGarbrecordFields.EngCategory);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: EnvmanInadportrecord.</summary>
		public virtual IEntityRelation EnvmanInadportrecordEntityUsingEniProblem
		{
			get
			{
				// EnvmanInadportrecord refers to EnvironmentCategory through two separate columns,
				// so each gets its own relation. The collection names end in "Problem" and "Type"
				// to keep the two navigators apart.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "EnvmanInadportrecordsProblem", true);
				// This pairs EncId with EniProblem only. A record whose problem and type hold
				// different categories appears in two different collections.
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanInadportrecordFields.EniProblem);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: EnvmanInadportrecord.</summary>
		public virtual IEntityRelation EnvmanInadportrecordEntityUsingEniType
		{
			get
			{
				// This relation is the same as the one above, except that it pairs EncId with
				// EniType. Mixing up the two field pairs would fill each collection with the
				// other's records.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "EnvmanInadportrecordsType", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanInadportrecordFields.EniType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: VesInventoryExtraInfo.</summary>
		public virtual IEntityRelation VesInventoryExtraInfoEntityUsingEncIdGasType
		{
			get
			{
				// The inventory extra info stores the gas type category in EncIdGasType.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesInventoryExtraInfos", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, VesInventoryExtraInfoFields.EncIdGasType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: VesParticularExtraInfo.</summary>
		public virtual IEntityRelation VesParticularExtraInfoEntityUsingEncIdRefrigerantType
		{
			get
			{
				// The particular extra info stores the refrigerant type category in
				// EncIdRefrigerantType.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesParticularExtraInfos", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, VesParticularExtraInfoFields.EncIdRefrigerantType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", false);
			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: EnvironmentCategory and the entity: PmslibraryPartsConsumable.</summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingEncIdGasType
		{
			get
			{
				// The consumable part stores the gas type category in EncIdGasType, the same
				// column name used by VesInventoryExtraInfo.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PmslibraryPartsConsumables", true);
				toReturn.AddEntityFieldPair(EnvironmentCategoryFields.EncId, PmslibraryPartsConsumableFields.EncIdGasType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
			
				return toReturn;
			}
		}
		
		#endregion



        #region Class Property Declarations For Subtypes And Supertype
        /// <summary>Returns a new IEntityRelation object, for the subType passed in: </summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This entity has no subtypes, so null is returned for any name.
            return null;                
		}

        /// <summary>Returns a new IEntityRelation object, for the superType relation of this class.</summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // There is no supertype, so the result is null.
            return null;
        }
        #endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvironmentCategoryRelations
	{
		/// <summary>
		/// There is one cached static per instance property. Adding a relation above needs a
		/// matching field here if syncing is to find it.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdvnotificationrecordEntityUsingEndTypeStatic = new EnvironmentCategoryRelations().EnvmanAdvnotificationrecordEntityUsingEndType;
		internal static readonly IEntityRelation EnvmanGarbageDescriptionEntityUsingEncIdStatic = new EnvironmentCategoryRelations().EnvmanGarbageDescriptionEntityUsingEncId;
		internal static readonly IEntityRelation EnvmanGarbrecordEntityUsingEngCategoryStatic = new EnvironmentCategoryRelations().EnvmanGarbrecordEntityUsingEngCategory;
		internal static readonly IEntityRelation EnvmanInadportrecordEntityUsingEniProblemStatic = new EnvironmentCategoryRelations().EnvmanInadportrecordEntityUsingEniProblem;
		internal static readonly IEntityRelation EnvmanInadportrecordEntityUsingEniTypeStatic = new EnvironmentCategoryRelations().EnvmanInadportrecordEntityUsingEniType;
		internal static readonly IEntityRelation VesInventoryExtraInfoEntityUsingEncIdGasTypeStatic = new EnvironmentCategoryRelations().VesInventoryExtraInfoEntityUsingEncIdGasType;
		internal static readonly IEntityRelation VesParticularExtraInfoEntityUsingEncIdRefrigerantTypeStatic = new EnvironmentCategoryRelations().VesParticularExtraInfoEntityUsingEncIdRefrigerantType;
		internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingEncIdGasTypeStatic = new EnvironmentCategoryRelations().PmslibraryPartsConsumableEntityUsingEncIdGasType;

	}
}
