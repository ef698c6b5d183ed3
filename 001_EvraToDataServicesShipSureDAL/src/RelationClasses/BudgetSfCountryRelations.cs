using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSfCountry. </summary>
	public class BudgetSfCountryRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfCountryRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfCountryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The country has one child relation, to its mapping rows.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingCountryEntityUsingBcnId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BudgetSfCountryEntity and BudgetSfMappingCountryEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfCountry.BcnId - BudgetSfMappingCountry.BcnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCountryEntityUsingBcnId
		{
			get
			{
				// The plural navigator "BudgetSfMappingCountries" names the country's collection
				// of mapping rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingCountries", true);
				// The country's BcnId is the primary key, and each mapping row's BcnId is the
				// foreign key to it.
				relation.AddEntityFieldPair(BudgetSfCountryFields.BcnId, BudgetSfMappingCountryFields.BcnId);


				// True marks the country as the primary key side of this 1:n relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCountryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCountryEntity", false);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The country has no subtypes, so this always returns null.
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
	internal static class StaticBudgetSfCountryRelations
	{
		/// <summary>
		/// Created once and reused when mapping rows are synced with their country.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCountryEntityUsingBcnIdStatic = new BudgetSfCountryRelations().BudgetSfMappingCountryEntityUsingBcnId;

		/// <summary>CTor</summary>
		static StaticBudgetSfCountryRelations()
		{
		}
	}
}
