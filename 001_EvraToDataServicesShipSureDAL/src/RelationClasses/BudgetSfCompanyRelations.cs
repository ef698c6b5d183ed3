using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfCompany. </summary>
	public class BudgetSfCompanyRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfCompanyRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations hang child rows off the company by BclId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBclId);
			toReturn.Add(this.BudgetSfMappingCompanyEntityUsingBclId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BudgetSfCompanyEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfCompany.BclId - BudgetBidRequest.BclId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBclId
		{
			get
			{
				// True makes the company the primary key side; bid requests point back to it
				// through BclId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				// The company's BclId is the primary key, and each bid request's BclId is the
				// foreign key to it.
				relation.AddEntityFieldPair(BudgetSfCompanyFields.BclId, BudgetBidRequestFields.BclId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfCompanyEntity and BudgetSfMappingCompanyEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfCompany.BclId - BudgetSfMappingCompany.BclId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCompanyEntityUsingBclId
		{
			get
			{
				// The navigator is spelled "Companies", not "Companys", and must match the
				// collection property name exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingCompanies", true);
				// The mapping rows refer to the company through the same BclId key that the bid
				// requests use.
				relation.AddEntityFieldPair(BudgetSfCompanyFields.BclId, BudgetSfMappingCompanyFields.BclId);


				// True marks the company as the primary key side for this relation as well.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCompanyEntity", false);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The company has no subtypes, so callers always get null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to the supertype of this entity, or null if there is none.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfCompanyRelations
	{
		/// <summary>
		/// Both static relations are set when the class is first used and are shared by every sync
		/// after that.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBclIdStatic = new BudgetSfCompanyRelations().BudgetBidRequestEntityUsingBclId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCompanyEntityUsingBclIdStatic = new BudgetSfCompanyRelations().BudgetSfMappingCompanyEntityUsingBclId;

		/// <summary>CTor</summary>
		static StaticBudgetSfCompanyRelations()
		{
		}
	}
}
