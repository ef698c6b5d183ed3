using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrltravelPayCalculation. </summary>
	public class PrltravelPayCalculationRelations
	{
		/// <summary>CTor</summary>
		public PrltravelPayCalculationRelations()
		{
		}

		/// <summary>Gets all relations of the PrltravelPayCalculationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The travel pay calculation is the primary key side for both entries, and both
			// children refer to it through TppIdTravelPay.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Contract details point to a travel pay calculation.
			toReturn.Add(this.CrewContractDetailEntityUsingTppIdTravelPay);
			// Client settings point to a travel pay calculation.
			toReturn.Add(this.PRLClientEntityUsingTppIdTravelPay);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrltravelPayCalculationEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields: PrltravelPayCalculation.TppId - CrewContractDetail.TppIdTravelPay</summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingTppIdTravelPay
		{
			// Each read builds a new relation object.
			get
			{
				// The true flag marks the one side. "CrewContractDetails" names the collection
				// navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractDetails", true);
				// The keys have different names, TppId to TppIdTravelPay, so contract details
				// match through their travel pay column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrltravelPayCalculationFields.TppId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractDetailFields.TppIdTravelPay);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrltravelPayCalculationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrltravelPayCalculationEntity and PRLClientEntity over the 1:n relation they have, using the relation between the fields: PrltravelPayCalculation.TppId - PRLClient.TppIdTravelPay</summary>
		public virtual IEntityRelation PRLClientEntityUsingTppIdTravelPay
		{
			// Each read builds a new relation object.
			get
			{
				// "PRLClients" names the collection navigator on the calculation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClients", true);
				// TppId is paired with PRLClient.TppIdTravelPay.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrltravelPayCalculationFields.TppId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.TppIdTravelPay);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrltravelPayCalculationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return relation;
			}
		}
		

		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PrltravelPayCalculation'. The subtypes are all entities in the inheritance hierarchy Entity.PrltravelPayCalculation. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so every name, including null, gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PrltravelPayCalculation'. The supertype is the entity in the inheritance hierarchy Entity.PrltravelPayCalculation. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for this entity.
			return null;
		}

	}
}
