namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrewCost. </summary>
	public class BudgetCrewCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Six relations, one per foreign key of BudgetCrewCost: account, chart header, budget
			// option, cost split-up, crew complement and pay scale item name.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list order follows the property order below; keep both in step when a relation
			// is added or removed.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetCrwcomplementEntityUsingBccId);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// ManyToOne: many crew cost rows may share one AccountMaster row through AccId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// PK field AccountMaster.AccId first and FK field BudgetCrewCost.AccId second; the
				// order fixes which side holds the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.ChhId - ChartHeader.ChhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhId
		{
			get
			{
				// ManyToOne to ChartHeader via ChhId; "ChartHeader" must match the navigator
				// property name on BudgetCrewCostEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				// The join matches ChartHeader.ChhId to BudgetCrewCost.ChhId with the PK side
				// passed first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.ChhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// ManyToOne to BudgetBudgetOption via BudId; many crew cost rows can belong to one
				// budget option.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.BudId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				// ManyToOne to BudgetChartTemplateCostSplitUp via CtsId; the same link is also
				// defined on the consolidated crew cost entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and BudgetCrwcomplementEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.BccId - BudgetCrwcomplement.BccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccId
		{
			get
			{
				// ManyToOne to BudgetCrwcomplement via BccId; the navigator name keeps the
				// entity's own spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwcomplement", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwcomplementFields.BccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewCostEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrewCost.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// ManyToOne to CrewPayScaleItemName via PsnId; many crew cost rows may refer to
				// one pay scale item name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// PK field CrewPayScaleItemName.PsnId first and FK field BudgetCrewCost.PsnId
				// second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.PsnId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// The FK side is always BudgetCrewCostEntity in this factory, so its inheritance
				// lookup passes true and the PK side passes false.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", true);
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
	internal static class StaticBudgetCrewCostRelations
	{
		/// <summary>
		/// One static field per relation property in BudgetCrewCostRelations; a new relation there
		/// needs a matching field here and a line in the static constructor.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingBccIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCrewCostRelations()
		{
			// Every field is assigned from its own new factory instance; the six relations are
			// separate objects built once when the class is first used.
			AccountMasterEntityUsingAccIdStatic = new BudgetCrewCostRelations().AccountMasterEntityUsingAccId;
			ChartHeaderEntityUsingChhIdStatic = new BudgetCrewCostRelations().ChartHeaderEntityUsingChhId;
			BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetCrewCostRelations().BudgetBudgetOptionEntityUsingBudId;
			BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrewCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
			BudgetCrwcomplementEntityUsingBccIdStatic = new BudgetCrewCostRelations().BudgetCrwcomplementEntityUsingBccId;
			CrewPayScaleItemNameEntityUsingPsnIdStatic = new BudgetCrewCostRelations().CrewPayScaleItemNameEntityUsingPsnId;
		}
	}
}
