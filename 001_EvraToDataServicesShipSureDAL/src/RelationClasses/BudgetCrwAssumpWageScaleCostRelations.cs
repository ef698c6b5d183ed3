namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpWageScaleCost. </summary>
	public class BudgetCrwAssumpWageScaleCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpWageScaleCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpWageScaleCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// A wage scale cost row points at four parents: a cost split-up, a wage scale detail,
			// a wage scale header and a wage agreement type, each by its own key.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			relations.Add(this.BudgetCrwAssumpWageScaleDetEntityUsingWsdId);
			relations.Add(this.BudgetCrwAssumpWageScaleHdrEntityUsingWshId);
			relations.Add(this.CrewWageAgreementTypeEntityUsingWatId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpWageScaleCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get 
			{
				// CtsId is the foreign key on this row; the split-up table holds the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwAssumpWageScaleCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleCostEntity and BudgetCrwAssumpWageScaleDetEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpWageScaleCost.WsdId - BudgetCrwAssumpWageScaleDet.WsdId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingWsdId
		{
			get 
			{
				// WsdId names one wage scale detail row; many cost rows may share it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpWageScaleDet", false);
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleDetFields.WsdId, BudgetCrwAssumpWageScaleCostFields.WsdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleCostEntity and BudgetCrwAssumpWageScaleHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpWageScaleCost.WshId - BudgetCrwAssumpWageScaleHdr.WshId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleHdrEntityUsingWshId
		{
			get 
			{
				// WshId refers to the header directly, apart from WsdId; nothing here makes the
				// two agree, so they must be kept consistent when saving.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpWageScaleHdr", false);
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleHdrFields.WshId, BudgetCrwAssumpWageScaleCostFields.WshId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleCostEntity and CrewWageAgreementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpWageScaleCost.WatId - CrewWageAgreementType.WatId
		/// </summary>
		public virtual IEntityRelation CrewWageAgreementTypeEntityUsingWatId
		{
			get 
			{
				// WatId on this row names one crew wage agreement type, which holds the primary
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewWageAgreementType", false);
				relation.AddEntityFieldPair(CrewWageAgreementTypeFields.WatId, BudgetCrwAssumpWageScaleCostFields.WatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is defined, so null is returned for every name.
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
	internal static class StaticBudgetCrwAssumpWageScaleCostRelations
	{
		/// <summary>
		/// Each of the four relations is built once and shared for syncing; changing one would
		/// affect every later sync.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrwAssumpWageScaleCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic = new BudgetCrwAssumpWageScaleCostRelations().BudgetCrwAssumpWageScaleDetEntityUsingWsdId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleHdrEntityUsingWshIdStatic = new BudgetCrwAssumpWageScaleCostRelations().BudgetCrwAssumpWageScaleHdrEntityUsingWshId;
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new BudgetCrwAssumpWageScaleCostRelations().CrewWageAgreementTypeEntityUsingWatId;
	}
}
