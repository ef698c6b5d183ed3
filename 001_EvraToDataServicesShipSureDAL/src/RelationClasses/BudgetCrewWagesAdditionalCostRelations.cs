namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrewWagesAdditionalCost. </summary>
	public class BudgetCrewWagesAdditionalCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewWagesAdditionalCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewWagesAdditionalCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without affecting other
			// callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwcomplementEntityUsingBccId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewWagesAdditionalCostEntity and BudgetCrwcomplementEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BccId - BudgetCrewWagesAdditionalCost.BccId
		/// </summary>
		public virtual IEntityRelation BudgetCrwcomplementEntityUsingBccId
		{
			get
			{
				// The final false marks this side as not holding the primary key; the foreign key
				// BccId lives on BudgetCrewWagesAdditionalCost, which is why the m:1 type is used
				// here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwcomplement", false);
				// The pair order is primary-key field first, then foreign-key field; swapping them
				// would describe the join from the wrong side.
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetCrewWagesAdditionalCostFields.BccId);
				// The PK side is asked for with false and the FK side with true, matching the flag
				// on the EntityRelation above; the two must stay mirrored.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewWagesAdditionalCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a SubType entity. Always returns NULL
		/// </summary>
		/// <param name="subTypeEntityName">eventual QNameAlias for the subtype. If not given, normal name is used.</param>
		/// <returns>Returns null if the parameter asked for doesn't exist, the relation if it has a relation with this entity and it's a targe's subtype, or else NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, empty or null included, since this entity has no subtypes
			// in this mapping.
			return null;
		}

		/// <summary> Returns the IEntityRelation instance for the supertype of the entity. Always returns null.</summary>
		/// <returns>Returns always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here means the entity has no supertype, so no inheritance join is added.
			return null;
		}



	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrewWagesAdditionalCostRelations
	{
		/// <summary>
		/// Caching is safe to share only as long as callers do not alter the relation object, since
		/// one instance serves every lookup.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccIdStatic = new BudgetCrewWagesAdditionalCostRelations().BudgetCrwcomplementEntityUsingBccId;

		/// <summary>CTor</summary>
		static StaticBudgetCrewWagesAdditionalCostRelations()
		{
		}
	}
}
