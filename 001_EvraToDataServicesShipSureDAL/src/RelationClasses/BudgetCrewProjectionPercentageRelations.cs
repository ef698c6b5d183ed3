using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrewProjectionPercentage. </summary>
	public class BudgetCrewProjectionPercentageRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewProjectionPercentageRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewProjectionPercentageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only two relations exist here; unlike the other budget entities, this one points at
			// a chart template detail instead of a chart header or budget option.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.BudgetChartTemplateDetEntityUsingCtdId);
			return toReturn;
		}
		
#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectionPercentageEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectionPercentage.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectionPercentageFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectionPercentageEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectionPercentageEntity and BudgetChartTemplateDetEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectionPercentage.CtdId - BudgetChartTemplateDet.CtdId</summary>
		public virtual IEntityRelation BudgetChartTemplateDetEntityUsingCtdId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetChartTemplateDet", false);
				// CtdId on this entity joins to BudgetChartTemplateDet.CtdId, with the primary-key
				// side given first.
				relation.AddEntityFieldPair(BudgetChartTemplateDetFields.CtdId, BudgetCrewProjectionPercentageFields.CtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectionPercentageEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectionPercentageEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectionPercentage.subTypeTargetPropertyName = subTypeEntityName.subTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns>IEntityRelation. If the passed in subTypeEntityName is not a subtype of BudgetCrewProjectionPercentageEntity, the value returned will be a NULL value.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is returned whatever name is passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectionPercentageEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectionPercentage.superTypeTargetPropertyName = superTypeEntityName.superTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <returns>IEntityRelation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}		
		#pragma warning restore
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrewProjectionPercentageRelations
	{
		/// <summary>
		/// Built once at first use and shared by the syncing code; callers must not change these
		/// instances.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetCrewProjectionPercentageRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdStatic = new BudgetCrewProjectionPercentageRelations().BudgetChartTemplateDetEntityUsingCtdId;
	}
}
