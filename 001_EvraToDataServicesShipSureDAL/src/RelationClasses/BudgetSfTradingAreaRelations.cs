namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfTradingArea. </summary>
	public class BudgetSfTradingAreaRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three one-to-many relations share the key BtaId, each pointing at a different child
			// entity, so callers pick the one matching the target of their join.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBtaId);
			toReturn.Add(this.BudgetCrwAssumpTravelAirFareDetEntityUsingBtaId);
			toReturn.Add(this.BudgetCrwAssumpTravelPortAgencyCostEntityUsingBtaId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfTradingAreaEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfTradingArea.BtaId - BudgetBidRequest.BtaId
		/// </summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBtaId
		{
			get
			{
				// This uses the same navigator name as the request type's bid request relation,
				// but joins on BtaId instead of BrtId, so a bid request links to both lookups.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);

				// BtaId on the trading area is the primary key side, and the bid request's BtaId
				// is the foreign key.
				relation.AddEntityFieldPair(BudgetSfTradingAreaFields.BtaId, BudgetBidRequestFields.BtaId);
				// True is set on the trading area side and false on each child entity, the same
				// for all three relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation instance, between BudgetSfTradingAreaEntity and BudgetCrwAssumpTravelAirFareDetEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfTradingArea.BtaId - BudgetCrwAssumpTravelAirFareDet.BtaId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingBtaId
		{
			get
			{
				// Air fare detail records for crew travel hang off the trading area through the
				// same BtaId key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareDets", true);

				// The trading area key comes first and the air fare detail foreign key second.
				relation.AddEntityFieldPair(BudgetSfTradingAreaFields.BtaId, BudgetCrwAssumpTravelAirFareDetFields.BtaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation instance, between BudgetSfTradingAreaEntity and BudgetCrwAssumpTravelPortAgencyCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfTradingArea.BtaId - BudgetCrwAssumpTravelPortAgencyCost.BtaId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingBtaId
		{
			get
			{
				// Port agency cost records are the third collection keyed by BtaId; one area can
				// have zero or more of them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelPortAgencyCosts", true);

				// The primary key comes first and the port agency cost foreign key second.
				relation.AddEntityFieldPair(BudgetSfTradingAreaFields.BtaId, BudgetCrwAssumpTravelPortAgencyCostFields.BtaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>
		/// This method returns the directly related subType of this type if there is any. This method will recursively travel the inheritance chain towards leaf types until it finds the leaf subtype for this type..
		/// </summary>
		/// <param name="subTypeEntityName">Name of subType Entity.</param>
		/// <returns>Subtype Entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this is always null.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfTradingAreaRelations
	{
		/// <summary>
		/// Each of the three relations is created once at type initialization and shared for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBtaIdStatic = new BudgetSfTradingAreaRelations().BudgetBidRequestEntityUsingBtaId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelAirFareDetEntityUsingBtaIdStatic = new BudgetSfTradingAreaRelations().BudgetCrwAssumpTravelAirFareDetEntityUsingBtaId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingBtaIdStatic = new BudgetSfTradingAreaRelations().BudgetCrwAssumpTravelPortAgencyCostEntityUsingBtaId;

		/// <summary>CTor</summary>
		static StaticBudgetSfTradingAreaRelations()
		{
		}
	}
}
