namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpTravelHdr. </summary>
	public class BudgetCrwAssumpTravelHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpTravelHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Both relations join on TrhId, so one header row links to its air fare cost rows and
			// its port agency cost rows through the same key.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BudgetCrwAssumpTravelAirFareCostEntityUsingTrhId);
			relations.Add(this.BudgetCrwAssumpTravelPortAgencyCostEntityUsingTrhId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelHdrEntity and BudgetCrwAssumpTravelAirFareCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelHdr.TrhId - BudgetCrwAssumpTravelAirFareCost.TrhId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingTrhId
		{
			get
			{
				// The header is the primary key side; the air fare cost rows carry TrhId as their
				// foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareCosts", true);
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelHdrFields.TrhId, BudgetCrwAssumpTravelAirFareCostFields.TrhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpTravelHdrEntity and BudgetCrwAssumpTravelPortAgencyCostEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpTravelHdr.TrhId - BudgetCrwAssumpTravelPortAgencyCost.TrhId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingTrhId
		{
			get
			{
				// Same key as the air fare relation, but it reaches the port agency cost table
				// through a separate navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpTravelPortAgencyCosts", true);
				relation.AddEntityFieldPair(BudgetCrwAssumpTravelHdrFields.TrhId, BudgetCrwAssumpTravelPortAgencyCostFields.TrhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the sub Type entity with the name passed in over the 1:1 relation they have, if there is any defined in the schema. If there is none defined, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the actual entity type of the entity this factory represents doesn't have a subtype named : subTypeEntityName</returns>
		/// <remarks>Only available for entities which have a subtype relation with PK - PK, and for which the sub type entity name is unique in the project. Multi level subtyping isn't supported (e.g. X is subtype of Y is subtype of Z)</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so null is returned whatever name is passed.
			return null;
		}
	
		/// <summary>Returns a new IEntityRelation object for the relationship between the entity that represents this factory, and the super Type entity, if there is one. If there is none defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation object or null if the entity this factory represents doesn't have a super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined for the header.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpTravelHdrRelations
	{
		/// <summary>
		/// These shared instances are created once; treat them as read only, as they are reused
		/// whenever related rows are synced.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingTrhIdStatic = new BudgetCrwAssumpTravelHdrRelations().BudgetCrwAssumpTravelAirFareCostEntityUsingTrhId;
		internal static readonly IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingTrhIdStatic = new BudgetCrwAssumpTravelHdrRelations().BudgetCrwAssumpTravelPortAgencyCostEntityUsingTrhId;
	}
}
