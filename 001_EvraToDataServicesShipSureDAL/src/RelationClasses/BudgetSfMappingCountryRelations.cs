namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingCountry. </summary>
	public partial class BudgetSfMappingCountryRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingCountryRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingCountryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget country first and master country second; code that indexes into
			// this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfCountryEntityUsingBcnId);
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCountryEntity and BudgetSfCountryEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCountry.BcnId - BudgetSfCountry.BcnId</summary>
		public virtual IEntityRelation BudgetSfCountryEntityUsingBcnId
		{
			get
			{
				// The mapping row holds the foreign key, so the side flag is false and the budget
				// country is the key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfCountry", false);
				// BcnId on the budget country is the key field and goes first; the mapping's BcnId
				// references it.
				relation.AddEntityFieldPair(BudgetSfCountryFields.BcnId, BudgetSfMappingCountryFields.BcnId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCountryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCountryEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCountry.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// This second link lets a budget country be joined through the mapping row to the
				// master country by CntId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The master country's CntId is the key and the mapping's CntId is the referencing
				// field, so they are added in that order.
				relation.AddEntityFieldPair(CountryFields.CntId, BudgetSfMappingCountryFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCountryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingCountryRelations
	{
		/// <summary>
		/// The shared instances are built when the static class first loads and are reused for
		/// syncing, so they should be treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfCountryEntityUsingBcnIdStatic = new BudgetSfMappingCountryRelations().BudgetSfCountryEntityUsingBcnId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new BudgetSfMappingCountryRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingCountryRelations()
		{
		}
	}
}
