namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingNationality. </summary>
	public partial class BudgetSfMappingNationalityRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingNationalityRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingNationalityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget nationality first and master nationality second; code that
			// indexes into this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfNationalityEntityUsingBntId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingNationalityEntity and BudgetSfNationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingNationality.BntId - BudgetSfNationality.BntId</summary>
		public virtual IEntityRelation BudgetSfNationalityEntityUsingBntId
		{
			get
			{
				// The mapping row holds the foreign key, so the side flag is false and the budget
				// nationality is the key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfNationality", false);
				// BntId on the budget nationality is the key field and is added first; the
				// mapping's BntId references it.
				relation.AddEntityFieldPair(BudgetSfNationalityFields.BntId, BudgetSfMappingNationalityFields.BntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfNationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingNationalityEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingNationalityEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingNationality.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// This second link joins the mapping row to the master nationality by NatId, so a
				// budget nationality can be matched to its master record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// The master nationality's NatId is the key and the mapping's NatId is the
				// referencing field, added in that order.
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetSfMappingNationalityFields.NatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingNationalityEntity", true);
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
	internal static class StaticBudgetSfMappingNationalityRelations
	{
		/// <summary>
		/// These are built once at type load and reused for syncing, so changing one affects every
		/// later user.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfNationalityEntityUsingBntIdStatic = new BudgetSfMappingNationalityRelations().BudgetSfNationalityEntityUsingBntId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new BudgetSfMappingNationalityRelations().NationalityEntityUsingNatId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingNationalityRelations()
		{
		}
	}
}
