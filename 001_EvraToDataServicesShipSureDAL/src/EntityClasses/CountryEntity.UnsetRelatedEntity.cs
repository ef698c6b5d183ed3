/*
 * Detaches related entities from a country entity and lists the country's relations for the
 * LLBLGen framework. UnsetRelatedEntity picks the relation by name. The single "Country" reference
 * is torn down through DesetupSyncCountry. Each of the 44 named collections is passed, with the
 * entity and the caller's signal flag, to the base class's PerformRelatedEntityRemoval.
 * GetDependentRelatedEntities reports the one country held in _country, and
 * GetDependingRelatedEntities reports none. GetMemberEntityCollections returns the same 44
 * collections in the same order as the switch, so a new collection relation has to be added to
 * both.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.<br/><br/></summary>
	public partial class CountryEntity : CommonEntityBase
	{
		/// <summary>Unsets a related entity. If signalRelatedEntityManyToOne is true, the counterpart is updated. Uses wrapper code to enable override behavior</summary><param name="relatedEntity">Entity to unset as a related entity</param><param name="fieldName">Name of related entity field</param><param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relationship to remove the relation as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The string match is ordinal and case-sensitive, and there is no default branch. A
			// fieldName that matches no case, including null, leaves every relation untouched and
			// raises no error, so a misspelt relation name fails silently.
			switch(fieldName)
			{
				// The single-valued reference is cleared with fixed arguments. Neither
				// relatedEntity nor signalRelatedEntityManyToOne is passed on, so the call made
				// here is the same whatever the caller supplies for them.
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				// Every collection case follows one pattern: the collection property, the entity
				// to drop and the caller's flag go to the base class, which does the removal. Each
				// label is spelled exactly like the collection property it serves.
				case "BankDetails":
					base.PerformRelatedEntityRemoval(BankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurposeCodes":
					base.PerformRelatedEntityRemoval(PurposeCodes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AddressMasters":
					base.PerformRelatedEntityRemoval(AddressMasters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// AirportCode is a collection despite its singular name, as are DeliveryAddress
				// and Ppmmaker further down. Their presence in GetMemberEntityCollections shows
				// this, so they take the same removal path as the plural relations.
				case "AirportCode":
					base.PerformRelatedEntityRemoval(AirportCode, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCountryFlagMappings":
					base.PerformRelatedEntityRemoval(BudgetCountryFlagMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingCountries":
					base.PerformRelatedEntityRemoval(BudgetSfMappingCountries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSupItems":
					base.PerformRelatedEntityRemoval(CatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogSuppliers":
					base.PerformRelatedEntityRemoval(CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSupItems":
					base.PerformRelatedEntityRemoval(EntcatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSuppliers":
					base.PerformRelatedEntityRemoval(EntcatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Companies":
					base.PerformRelatedEntityRemoval(Companies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyPayments":
					base.PerformRelatedEntityRemoval(CompanyPayments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Countries is a collection relation distinct from the single Country reference
				// handled at the top of the switch. The two names lead to different code paths.
				case "Countries":
					base.PerformRelatedEntityRemoval(Countries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesItemFlag":
					base.PerformRelatedEntityRemoval(CrewTrainingMatricesItemFlag, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CountrySubDivisionISOCodes":
					base.PerformRelatedEntityRemoval(CountrySubDivisionISOCodes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewArchiveDocument":
					base.PerformRelatedEntityRemoval(CrewArchiveDocument, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactDetails":
					base.PerformRelatedEntityRemoval(CrewContactDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocuments":
					base.PerformRelatedEntityRemoval(CrewDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentArchived":
					base.PerformRelatedEntityRemoval(CrewDocumentArchived, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentMasterLeadTimes":
					base.PerformRelatedEntityRemoval(CrewDocumentMasterLeadTimes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentTypes":
					base.PerformRelatedEntityRemoval(CrewDocumentTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMedicalHistories":
					base.PerformRelatedEntityRemoval(CrewMedicalHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewNextOfKins":
					base.PerformRelatedEntityRemoval(CrewNextOfKins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Numbered names such as CrewPersonalDetails1 and CrewPersonalDetails2 are
				// separate relations with their own collections. Each is matched only by its exact
				// name.
				case "CrewPersonalDetails1":
					base.PerformRelatedEntityRemoval(CrewPersonalDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails2":
					base.PerformRelatedEntityRemoval(CrewPersonalDetails2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWCovidVaccines":
					base.PerformRelatedEntityRemoval(CRWCovidVaccines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTravelCosts":
					base.PerformRelatedEntityRemoval(CrwTravelCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTravelCosts1":
					base.PerformRelatedEntityRemoval(CrwTravelCosts1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTempDocs":
					base.PerformRelatedEntityRemoval(CrewTempDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Currencies":
					base.PerformRelatedEntityRemoval(Currencies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CountryCoastlineCoordinates":
					base.PerformRelatedEntityRemoval(CountryCoastlineCoordinates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegions":
					base.PerformRelatedEntityRemoval(SeaRuleRegions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegionCoastCountries":
					base.PerformRelatedEntityRemoval(SeaRuleRegionCoastCountries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortAlerts":
					base.PerformRelatedEntityRemoval(PortAlerts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DeliveryAddress":
					base.PerformRelatedEntityRemoval(DeliveryAddress, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupplierOrders":
					base.PerformRelatedEntityRemoval(SupplierOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ports":
					base.PerformRelatedEntityRemoval(Ports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmmaker":
					base.PerformRelatedEntityRemoval(Ppmmaker, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessels":
					base.PerformRelatedEntityRemoval(Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailsTemps":
					base.PerformRelatedEntityRemoval(CrewPersonalDetailsTemps, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity by way of a relation marked as 'dependent'. Only relations of the type 'PK-FK' are checked. All FK-PK relations are not checked as they can only ever be depending the other way round.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new empty list is built on every call, so no related entity is ever reported as
			// depending on this one. Callers may change the returned list without affecting the
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity depends on. Only relations of the type 'FK-PK' are checked.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The result holds zero or one entity because only the _country reference is
			// considered. For example, the count is 0 when _country is null and 1 when it is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			// The null check keeps a null element out of the list when no country is referenced.
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all related entity collections of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// A fresh list is built on each call. It holds the 44 collection properties in the
			// same order as the cases of UnsetRelatedEntity. The single Country reference is left
			// out here because GetDependentRelatedEntities reports it.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BankDetails);
			toReturn.Add(PurposeCodes);
			toReturn.Add(AddressMasters);
			toReturn.Add(AirportCode);
			toReturn.Add(BudgetBidRequests);
			toReturn.Add(BudgetCountryFlagMappings);
			toReturn.Add(BudgetSfMappingCountries);
			toReturn.Add(CatalogSupItems);
			toReturn.Add(CatalogSuppliers);
			toReturn.Add(EntcatalogSupItems);
			toReturn.Add(EntcatalogSuppliers);
			toReturn.Add(Companies);
			toReturn.Add(CompanyPayments);
			toReturn.Add(Countries);
			toReturn.Add(CrewTrainingMatricesItemFlag);
			toReturn.Add(CountrySubDivisionISOCodes);
			toReturn.Add(CrewArchiveDocument);
			toReturn.Add(CrewContactDetails);
			toReturn.Add(CrewDocuments);
			toReturn.Add(CrewDocumentArchived);
			toReturn.Add(CrewDocumentMasterLeadTimes);
			toReturn.Add(CrewDocumentTypes);
			toReturn.Add(CrewMedicalHistories);
			toReturn.Add(CrewNextOfKins);
			toReturn.Add(CrewPersonalDetails);
			toReturn.Add(CrewPersonalDetails1);
			toReturn.Add(CrewPersonalDetails2);
			toReturn.Add(CrewRequirements);
			toReturn.Add(CRWCovidVaccines);
			toReturn.Add(CrwTravelCosts);
			toReturn.Add(CrwTravelCosts1);
			toReturn.Add(CrewTempDocs);
			toReturn.Add(Currencies);
			toReturn.Add(CountryCoastlineCoordinates);
			toReturn.Add(SeaRuleRegions);
			toReturn.Add(SeaRuleRegionCoastCountries);
			toReturn.Add(PRLPeriodTranAllotmentMappings);
			toReturn.Add(PortAlerts);
			toReturn.Add(DeliveryAddress);
			toReturn.Add(SupplierOrders);
			toReturn.Add(Ports);
			toReturn.Add(Ppmmaker);
			toReturn.Add(Vessels);
			toReturn.Add(CrewPersonalDetailsTemps);
			// Callers receive exactly 44 entries, one per collection relation. A relation handled
			// in the switch but missing here would be skipped by anything that walks these
			// collections.
			return toReturn;
		}

	}
}
