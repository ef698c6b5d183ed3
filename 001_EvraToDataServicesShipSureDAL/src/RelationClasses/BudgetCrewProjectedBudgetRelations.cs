using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrewProjectedBudget. </summary>
	public class BudgetCrewProjectedBudgetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrewProjectedBudgetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrewProjectedBudgetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order in which callers see the relations. The two account
			// relations are both kept, because they join on different foreign-key fields.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AccountMasterEntityUsingChdAccId);
			toReturn.Add(this.AccountMasterEntityUsingCtdAccId);
			toReturn.Add(this.ChartHeaderEntityUsingChhId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}
		
#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.ChdAccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingChdAccId
		{
			get	
			{
				// The navigator is named "AccountMaster" to keep it apart from the
				// "AccountMaster1" navigator below; both point at the same target entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				// ChdAccId is the foreign-key side; AccountMaster.AccId is the primary key it
				// refers to.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectedBudgetFields.ChdAccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.CtdAccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingCtdAccId
		{
			get	
			{
				// The second relation to AccountMasterEntity needs its own navigator name. Reusing
				// "AccountMaster" would make two relations share one name, so the ORM could not
				// tell them apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster1", false);
				// CtdAccId refers to the same AccountMaster.AccId key as ChdAccId, so one
				// projected budget row can point at two different accounts.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetCrewProjectedBudgetFields.CtdAccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.ChhId - ChartHeader.ChhId</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ChartHeader", false);
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetCrewProjectedBudgetFields.ChhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.BudId - BudgetBudgetOption.BudId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrewProjectedBudgetFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewProjectedBudgetEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.subTypeTargetPropertyName = subTypeEntityName.subTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns>IEntityRelation. If the passed in subTypeEntityName is not a subtype of BudgetCrewProjectedBudgetEntity, the value returned will be a NULL value.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is returned whatever name is passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrewProjectedBudgetEntity and IEntity over the m:1 relation they have, using the relation between the fields: BudgetCrewProjectedBudget.superTypeTargetPropertyName = superTypeEntityName.superTypeEntityMappedPrimaryKeyFieldName</summary>
		/// <returns>IEntityRelation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}		
		#pragma warning restore
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrewProjectedBudgetRelations
	{
		/// <summary>
		/// Shared instances used for syncing. Each is created once from a throwaway factory object,
		/// and the two account relations stay separate.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingChdAccIdStatic = new BudgetCrewProjectedBudgetRelations().AccountMasterEntityUsingChdAccId;
		internal static readonly IEntityRelation AccountMasterEntityUsingCtdAccIdStatic = new BudgetCrewProjectedBudgetRelations().AccountMasterEntityUsingCtdAccId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetCrewProjectedBudgetRelations().ChartHeaderEntityUsingChhId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetCrewProjectedBudgetRelations().BudgetBudgetOptionEntityUsingBudId;
	}
}
