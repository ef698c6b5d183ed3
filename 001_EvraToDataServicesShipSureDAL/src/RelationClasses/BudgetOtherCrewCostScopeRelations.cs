using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetOtherCrewCostScope. </summary>
	public class BudgetOtherCrewCostScopeRelations
	{
		/// <summary>CTor</summary>
		public BudgetOtherCrewCostScopeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetOtherCrewCostScopeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All four relations run from this scope to its child cost tables; the order of the
			// list sets the order in which callers see them.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetCrwGenericNodeCostEntityUsingBgcScoId);
			toReturn.Add(this.BudgetCrewOtherCrewCostEntityUsingScoId);
			toReturn.Add(this.BudgetCrewTrainingCostsEntityUsingBtcScoId);
			toReturn.Add(this.BudgetCrwOtherCrewCostDetEntityUsingScoId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BudgetOtherCrewCostScopeEntity and BudgetCrwGenericNodeCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetOtherCrewCostScope.ScoId - BudgetCrwGenericNodeCost.BgcScoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcScoId
		{
			get
			{
				// OneToMany with true makes this scope the primary key side; the navigator name is
				// plural because it names a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwGenericNodeCosts", true);
				// The child column here is named BgcScoId rather than ScoId, yet it holds this
				// scope's ScoId key.
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrwGenericNodeCostFields.BgcScoId);


				// True on the primary key side and false on the foreign key side below is the
				// reverse of the m:1 relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetOtherCrewCostScopeEntity and BudgetCrewOtherCrewCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetOtherCrewCostScope.ScoId - BudgetCrewOtherCrewCost.ScoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewOtherCrewCostEntityUsingScoId
		{
			get
			{
				// Removing a child relation from here means related child rows are no longer
				// synced through this scope.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewOtherCrewCosts", true);
				// In this child table the foreign key shares the name ScoId with the parent key.
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrewOtherCrewCostFields.ScoId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetOtherCrewCostScopeEntity and BudgetCrewTrainingCostsEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetOtherCrewCostScope.ScoId - BudgetCrewTrainingCosts.BtcScoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcScoId
		{
			get
			{
				// The navigator "BudgetCrewTrainingCosts" is already plural and has no extra s; it
				// must match the collection property on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrewTrainingCosts", true);
				// BtcScoId in the training costs table refers back to the scope's ScoId.
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrewTrainingCostsFields.BtcScoId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetOtherCrewCostScopeEntity and BudgetCrwOtherCrewCostDetEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetOtherCrewCostScope.ScoId - BudgetCrwOtherCrewCostDet.ScoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingScoId
		{
			get
			{
				// This relation links to the detail rows, which are separate from the crew cost
				// rows in the relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwOtherCrewCostDets", true);
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrwOtherCrewCostDetFields.ScoId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", false);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The scope has no subtypes, so there is no subtype join to add.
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
	internal static class StaticBudgetOtherCrewCostScopeRelations
	{
		/// <summary>
		/// All four static relations are created once, together, when the class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcScoIdStatic = new BudgetOtherCrewCostScopeRelations().BudgetCrwGenericNodeCostEntityUsingBgcScoId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewOtherCrewCostEntityUsingScoIdStatic = new BudgetOtherCrewCostScopeRelations().BudgetCrewOtherCrewCostEntityUsingScoId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcScoIdStatic = new BudgetOtherCrewCostScopeRelations().BudgetCrewTrainingCostsEntityUsingBtcScoId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingScoIdStatic = new BudgetOtherCrewCostScopeRelations().BudgetCrwOtherCrewCostDetEntityUsingScoId;

		/// <summary>CTor</summary>
		static StaticBudgetOtherCrewCostScopeRelations()
		{
		}
	}
}
