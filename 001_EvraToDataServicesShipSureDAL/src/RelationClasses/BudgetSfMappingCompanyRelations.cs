namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingCompany. </summary>
	public partial class BudgetSfMappingCompanyRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingCompanyRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget company first and master company second; code that indexes into
			// this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfCompanyEntityUsingBclId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCompanyEntity and BudgetSfCompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCompany.BclId - BudgetSfCompany.BclId</summary>
		public virtual IEntityRelation BudgetSfCompanyEntityUsingBclId
		{
			get
			{
				// The mapping row is the foreign key side of both of its links, so the side flag
				// is false here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfCompany", false);
				// BclId on the budget company is the key and the mapping's BclId references it, so
				// every mapping row points to one budget company.
				relation.AddEntityFieldPair(BudgetSfCompanyFields.BclId, BudgetSfMappingCompanyFields.BclId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCompanyEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCompanyEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCompany.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// This is the second key of the mapping row, linking it to the master company
				// through CmpId, which lets a budget company be joined to the company it maps to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The key field is added before the referencing field, in the same order as the
				// other many-to-one links.
				relation.AddEntityFieldPair(CompanyFields.CmpId, BudgetSfMappingCompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCompanyEntity", true);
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
	internal static class StaticBudgetSfMappingCompanyRelations
	{
		/// <summary>
		/// Each static field calls the getter on its own new factory instance, so the two shared
		/// relations are independent objects.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfCompanyEntityUsingBclIdStatic = new BudgetSfMappingCompanyRelations().BudgetSfCompanyEntityUsingBclId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new BudgetSfMappingCompanyRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingCompanyRelations()
		{
		}
	}
}
