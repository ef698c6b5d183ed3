namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetConsolidatedCrewCost. </summary>
	public class BudgetConsolidatedCrewCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetConsolidatedCrewCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetConsolidatedCrewCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is returned on each call; it holds three new relation objects, one per
			// foreign key on this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Adding a new foreign key to this entity needs a new relation property, a line in
			// this list and a static field in the static class below.
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetCrwcomplementEntityUsingBccId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetConsolidatedCrewCostEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetConsolidatedCrewCost.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// The navigator name "BudgetBudgetOption" must match the property name on
				// BudgetConsolidatedCrewCostEntity that holds the related option, or syncing fails
				// to find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// PK field of BudgetBudgetOption first, FK field of BudgetConsolidatedCrewCost
				// second; this order sets which side owns the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetConsolidatedCrewCostFields.BudId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetConsolidatedCrewCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetConsolidatedCrewCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				// ManyToOne to the cost split-up: several consolidated crew cost rows can share
				// one BudgetChartTemplateCostSplitUp row through CtsId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				// The join matches BudgetChartTemplateCostSplitUp.CtsId to
				// BudgetConsolidatedCrewCost.CtsId; the PK field is passed first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetConsolidatedCrewCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetConsolidatedCrewCostEntity and BudgetCrwcomplementEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetConsolidatedCrewCost.BccId - BudgetCrwcomplement.BccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccId
		{
			get
			{
				// ManyToOne to the crew complement keyed on BccId; the navigator name
				// "BudgetCrwcomplement" keeps the spelling of the entity name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwcomplement", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwcomplementFields.BccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetConsolidatedCrewCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				// The FK side here is always this entity, so the inheritance lookup passes true
				// for it and false for the PK side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for the relation between the entity represented by the passed in entity name and it's subType entity represented by the subtype entity name and parameter. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned whatever name is passed.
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
	internal static class StaticBudgetConsolidatedCrewCostRelations
	{
		/// <summary>
		/// These shared instances are created once when the class is first used and read by the
		/// syncing code instead of building new relations each time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetConsolidatedCrewCostRelations()
		{
			// Each line builds a new factory to read one relation; the factory holds no state, so
			// one instance per line gives the same result as a shared one.
			BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetConsolidatedCrewCostRelations().BudgetBudgetOptionEntityUsingBudId;
			BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetConsolidatedCrewCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
			BudgetCrwcomplementEntityUsingBccIdStatic = new BudgetConsolidatedCrewCostRelations().BudgetCrwcomplementEntityUsingBccId;
		}
	}
}
