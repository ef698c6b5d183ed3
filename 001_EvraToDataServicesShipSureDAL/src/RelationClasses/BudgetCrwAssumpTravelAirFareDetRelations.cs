namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpTravelAirFareDet. </summary>
	public class BudgetCrwAssumpTravelAirFareDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpTravelAirFareDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelAirFareDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Each call builds a new list with fresh relation objects, so callers may change the
			// list or its relations without touching another caller's copy.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetCrwAssumpTravelAirFareCostEntityUsingTrdId);
			relations.Add(this.BudgetSfTradingAreaEntityUsingBtaId);
			relations.Add(this.NationalityEntityUsingNatId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareDetEntity and BudgetCrwAssumpTravelAirFareCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelAirFareDet.TrdId - BudgetCrwAssumpTravelAirFareCost.TrdId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingTrdId
		{
			get
			{
				// The true flag marks this entity as the primary key side; the name is the
				// navigator on this entity that holds the collection of air fare cost rows sharing
				// its TrdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareCosts", true);
				// The pair order is primary key field first, then foreign key field; swapping them
				// would turn the direction of the join around.
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelAirFareDetFields.TrdId, BudgetCrwAssumpTravelAirFareCostFields.TrdId);
				// Inheritance info is fetched for each side so that a join can take subtypes into
				// account; the bool tells which side it is asked for, true here being the primary
				// key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareDetEntity and BudgetSfTradingAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelAirFareDet.BtaId - BudgetSfTradingArea.BtaId
		/// </summary>
		public virtual IEntityRelation BudgetSfTradingAreaEntityUsingBtaId
		{
			get 
			{
				// False means this entity holds the foreign key; BtaId on this row points at one
				// trading area, and many rows may share it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfTradingArea", false);
				// For many to one the primary key field of the trading area still comes first,
				// even though this entity is the start point of the relation.
				relation.AddEntityFieldPair(BudgetSfTradingAreaFields.BtaId, BudgetCrwAssumpTravelAirFareDetFields.BtaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelAirFareDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelAirFareDet.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// NatId on this row names one nationality; the nationality field goes first as the
				// primary key side.
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpTravelAirFareDetFields.NatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is defined for this entity, so every name given returns null, including
			// null or empty.
			return null;
		}
	
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the super Type entity, if there is one. If there is none defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the entity this factory represents doesn't have a super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so callers always get null and must not walk an inheritance
			// chain from here.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpTravelAirFareDetRelations
	{
		/// <summary>
		/// Built once when the class is first used and shared afterwards; since the instance is
		/// shared, it must not be changed, or every sync that reuses it would see the change.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingTrdIdStatic = new BudgetCrwAssumpTravelAirFareDetRelations().BudgetCrwAssumpTravelAirFareCostEntityUsingTrdId;
		internal static readonly IEntityRelation BudgetSfTradingAreaEntityUsingBtaIdStatic = new BudgetCrwAssumpTravelAirFareDetRelations().BudgetSfTradingAreaEntityUsingBtaId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new BudgetCrwAssumpTravelAirFareDetRelations().NationalityEntityUsingNatId;
	}
}
