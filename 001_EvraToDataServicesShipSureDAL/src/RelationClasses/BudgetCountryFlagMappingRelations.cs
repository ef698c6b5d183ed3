namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCountryFlagMapping. </summary>
	public class BudgetCountryFlagMappingRelations
	{
		/// <summary>CTor</summary>
		public BudgetCountryFlagMappingRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCountryFlagMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two relations: this mapping row links one vessel flag to one country, each through
			// its own foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetVesselFlagEntityUsingBvfId);
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCountryFlagMappingEntity and BudgetVesselFlagEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCountryFlagMapping.BvfId - BudgetVesselFlag.BvfId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetVesselFlagEntityUsingBvfId
		{
			get
			{
				// ManyToOne: many mapping rows may point at the same BudgetVesselFlag through
				// BvfId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetVesselFlag", false);
				// PK field BudgetVesselFlag.BvfId first, then the FK field on the mapping row;
				// reversing them reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetVesselFlagFields.BvfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCountryFlagMappingFields.BvfId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVesselFlagEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCountryFlagMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCountryFlagMappingEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCountryFlagMapping.CntId - Country.CntId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// ManyToOne to Country via CntId; "Country" must match the navigator property name
				// on the mapping entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The join matches Country.CntId to BudgetCountryFlagMapping.CntId with the PK
				// side passed first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCountryFlagMappingFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCountryFlagMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for the relation between the entity represented by the passed in entity name and it's subType entity represented by the subtype entity name and parameter. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for every name.
			return null;
		}
		/// <summary>Returns a new IEntityRelation object, for the relation between the current entity (A) and it's supertype (B)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCountryFlagMappingRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetVesselFlagEntityUsingBvfIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCountryFlagMappingRelations()
		{
			// Both relations are built once here and shared through the static fields for the
			// lifetime of the application domain.
			BudgetVesselFlagEntityUsingBvfIdStatic = new BudgetCountryFlagMappingRelations().BudgetVesselFlagEntityUsingBvfId;
			CountryEntityUsingCntIdStatic = new BudgetCountryFlagMappingRelations().CountryEntityUsingCntId;
		}
	}
}
