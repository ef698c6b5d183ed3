namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpTravelPortAgencyCost. </summary>
	public class BudgetCrwAssumpTravelPortAgencyCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpTravelPortAgencyCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelPortAgencyCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The three many to one relations point from one port agency cost row to its cost
			// split-up, its travel header and its trading area.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			relations.Add(this.BudgetCrwAssumpTravelHdrEntityUsingTrhId);
			relations.Add(this.BudgetSfTradingAreaEntityUsingBtaId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelPortAgencyCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelPortAgencyCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get 
			{
				// CtsId on this row refers to one cost split-up row; the split-up side holds the
				// primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwAssumpTravelPortAgencyCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelPortAgencyCostEntity and BudgetCrwAssumpTravelHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelPortAgencyCost.TrhId - BudgetCrwAssumpTravelHdr.TrhId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelHdrEntityUsingTrhId
		{
			get 
			{
				// This is the reverse of the header's one to many relation on TrhId; both must
				// keep using the same field pair to stay consistent.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpTravelHdr", false);
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelHdrFields.TrhId, BudgetCrwAssumpTravelPortAgencyCostFields.TrhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelPortAgencyCostEntity and BudgetSfTradingAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelPortAgencyCost.BtaId - BudgetSfTradingArea.BtaId
		/// </summary>
		public virtual IEntityRelation BudgetSfTradingAreaEntityUsingBtaId
		{
			get 
			{
				// The trading area is the primary key side; many port agency cost rows may share
				// one BtaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfTradingArea", false);
				relation.AddEntityFieldPair(BudgetSfTradingAreaFields.BtaId, BudgetCrwAssumpTravelPortAgencyCostFields.BtaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is defined, so null is always returned.
			return null;
		}
	
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the super Type entity, if there is one. If there is none defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the entity this factory represents doesn't have a super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpTravelPortAgencyCostRelations
	{
		/// <summary>
		/// Created once and reused for syncing; changing one would affect every later sync for this
		/// entity.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrwAssumpTravelPortAgencyCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic = new BudgetCrwAssumpTravelPortAgencyCostRelations().BudgetCrwAssumpTravelHdrEntityUsingTrhId;
		internal static readonly IEntityRelation BudgetSfTradingAreaEntityUsingBtaIdStatic = new BudgetCrwAssumpTravelPortAgencyCostRelations().BudgetSfTradingAreaEntityUsingBtaId;
	}
}
