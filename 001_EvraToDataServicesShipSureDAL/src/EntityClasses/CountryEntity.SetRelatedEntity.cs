/*
 * Routes related entities and relation metadata for the Country entity by a relation name string,
 * in the LLBLGen Pro adapter model. SetRelatedEntityProperty and SetRelatedEntity accept a name
 * and an entity. For "Country" they set a single reference. For every other listed name they
 * append the entity to the matching collection property. GetRelationsForField turns the same names
 * into a RelationCollection with one relation, and GetRelationsForFieldOfType forwards to it. The
 * three switches list the same names, so adding or renaming a relation means changing all three
 * together with CheckOneWayRelations if the relation is one-to-one.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.<br/><br/></summary>
	public partial class CountryEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by DataAccessAdapter to set related entities into this entity, when prefetching</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The match is an exact, case-sensitive string comparison, and each case casts the
			// entity to one concrete type. A name with different casing falls to the default
			// branch. An entity of the wrong type for its name throws InvalidCastException before
			// anything is stored.
			switch(propertyName)
			{
				// "Country" is the only single-valued relation in this switch. Assigning the
				// property replaces any earlier reference, while every other case appends to a
				// collection.
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				// Each collection case from here on calls Add on the collection property for that
				// name. Receiving several entities for one name therefore grows that collection by
				// one entity per call.
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)entity);
					break;
				case "PurposeCodes":
					this.PurposeCodes.Add((PurposeCodeEntity)entity);
					break;
				case "AddressMasters":
					this.AddressMasters.Add((AddressMasterEntity)entity);
					break;
				case "AirportCode":
					this.AirportCode.Add((AirportCodeEntity)entity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetCountryFlagMappings":
					this.BudgetCountryFlagMappings.Add((BudgetCountryFlagMappingEntity)entity);
					break;
				case "BudgetSfMappingCountries":
					this.BudgetSfMappingCountries.Add((BudgetSfMappingCountryEntity)entity);
					break;
				// CatalogSupItems and CatalogSuppliers both hold entities tied to a country, but
				// through different key fields. GetRelationsForField shows these as CntIdOrigin
				// and ExWorksCntId, not CntId.
				case "CatalogSupItems":
					this.CatalogSupItems.Add((CatalogSupItemEntity)entity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "EntcatalogSupItems":
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)entity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)entity);
					break;
				case "Companies":
					this.Companies.Add((CompanyEntity)entity);
					break;
				case "CompanyPayments":
					this.CompanyPayments.Add((CompanyPaymentEntity)entity);
					break;
				// "Countries" also holds CountryEntity, like "Country" above. The relation names
				// at 176 and 218 show the difference: "Country" uses CntId with CntOwningCountry,
				// and "Countries" uses CntOwningCountry alone. The name, not the type, decides
				// which side is filled.
				case "Countries":
					this.Countries.Add((CountryEntity)entity);
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)entity);
					break;
				case "CountrySubDivisionISOCodes":
					this.CountrySubDivisionISOCodes.Add((CountrySubDivisionISOCodeEntity)entity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)entity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)entity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)entity);
					break;
				case "CrewDocumentArchived":
					this.CrewDocumentArchived.Add((CrewDocumentArchivedEntity)entity);
					break;
				case "CrewDocumentMasterLeadTimes":
					this.CrewDocumentMasterLeadTimes.Add((CrewDocumentMasterLeadTimeEntity)entity);
					break;
				case "CrewDocumentTypes":
					this.CrewDocumentTypes.Add((CrewDocumentTypeEntity)entity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)entity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				// CrewPersonalDetails, CrewPersonalDetails1 and CrewPersonalDetails2 all take
				// CrewPersonalDetailEntity. They are kept apart only by name, matching the
				// relations on CrwTaxNoOrig, CrwOriginCountry and CrwSocSecOrig at 251 to 257.
				// Swapping the names would put rows into the wrong collection without any error.
				case "CrewPersonalDetails1":
					this.CrewPersonalDetails1.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPersonalDetails2":
					this.CrewPersonalDetails2.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CRWCovidVaccines":
					this.CRWCovidVaccines.Add((CRWCovidVaccineEntity)entity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)entity);
					break;
				// CrwTravelCosts and CrwTravelCosts1 both take CrwTravelCostEntity.
				// GetRelationsForField ties them to CntIdFrom and CntIdTo respectively.
				case "CrwTravelCosts1":
					this.CrwTravelCosts1.Add((CrwTravelCostEntity)entity);
					break;
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)entity);
					break;
				case "Currencies":
					this.Currencies.Add((CurrencyEntity)entity);
					break;
				case "CountryCoastlineCoordinates":
					this.CountryCoastlineCoordinates.Add((CountryCoastlineCoordinateEntity)entity);
					break;
				case "SeaRuleRegions":
					this.SeaRuleRegions.Add((SeaRuleRegionEntity)entity);
					break;
				case "SeaRuleRegionCoastCountries":
					this.SeaRuleRegionCoastCountries.Add((SeaRuleRegionCoastCountryEntity)entity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				case "PortAlerts":
					this.PortAlerts.Add((PortAlertEntity)entity);
					break;
				case "DeliveryAddress":
					this.DeliveryAddress.Add((DeliveryAddressEntity)entity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)entity);
					break;
				case "Ports":
					this.Ports.Add((PortEntity)entity);
					break;
				case "Ppmmaker":
					this.Ppmmaker.Add((PpmmakerEntity)entity);
					break;
				// Vessels and CrewRequirements are joined on VesFlag rather than CntId, as the
				// relations at 260 and 305 show.
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				case "CrewPersonalDetailsTemps":
					this.CrewPersonalDetailsTemps.Add((CrewPersonalDetailsTempEntity)entity);
					break;

				// Any name not listed above, including a null name (a null string switch goes to
				// default), is passed unchanged to OnSetRelatedEntityProperty rather than being
				// discarded here.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary> Gets the relations collection for the field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the correct RelationCollection for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards to the static method so instance-based and static callers get the same
			// relation for a given name.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the correct RelationCollection for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. The result therefore holds at most one
			// relation, and changes to it by a caller do not affect later calls.
			RelationCollection relations = new RelationCollection();
			// Each known name adds exactly one relation from the Relations class. Names are the
			// same strings used by SetRelatedEntityProperty and SetRelatedEntity.
			switch(fieldName)
			{
				case "Country":
					relations.Add(Relations.CountryEntityUsingCntIdCntOwningCountry);
					break;
				case "BankDetails":
					relations.Add(Relations.BankDetailEntityUsingCntId);
					break;
				case "PurposeCodes":
					relations.Add(Relations.PurposeCodeEntityUsingCntId);
					break;
				case "AddressMasters":
					relations.Add(Relations.AddressMasterEntityUsingCntId);
					break;
				case "AirportCode":
					relations.Add(Relations.AirportCodeEntityUsingCntId);
					break;
				case "BudgetBidRequests":
					relations.Add(Relations.BudgetBidRequestEntityUsingCntId);
					break;
				case "BudgetCountryFlagMappings":
					relations.Add(Relations.BudgetCountryFlagMappingEntityUsingCntId);
					break;
				case "BudgetSfMappingCountries":
					relations.Add(Relations.BudgetSfMappingCountryEntityUsingCntId);
					break;
				case "CatalogSupItems":
					// The relation names show that these foreign keys are not named CntId. Catalog
					// items use CntIdOrigin, suppliers use ExWorksCntId, and supplier orders
					// further down use RspExWorksCountry.
					relations.Add(Relations.CatalogSupItemEntityUsingCntIdOrigin);
					break;
				case "CatalogSuppliers":
					relations.Add(Relations.CatalogSupplierEntityUsingExWorksCntId);
					break;
				case "EntcatalogSupItems":
					relations.Add(Relations.EntCatalogSupItemEntityUsingCntIdOrigin);
					break;
				case "EntcatalogSuppliers":
					relations.Add(Relations.EntCatalogSupplierEntityUsingExWorksCntId);
					break;
				case "Companies":
					relations.Add(Relations.CompanyEntityUsingCntId);
					break;
				case "CompanyPayments":
					relations.Add(Relations.CompanyPaymentEntityUsingCopPayCntId);
					break;
				case "Countries":
					relations.Add(Relations.CountryEntityUsingCntOwningCountry);
					break;
				case "CrewTrainingMatricesItemFlag":
					relations.Add(Relations.CrewTrainingMatrixItemFlagEntityUsingCntId);
					break;
				case "CountrySubDivisionISOCodes":
					relations.Add(Relations.CountrySubDivisionISOCodeEntityUsingCntId);
					break;
				case "CrewArchiveDocument":
					// The three crew document relations all join on CrdCountry. CrewNextOfKins at
					// 248 joins on NokPhoneCode instead.
					relations.Add(Relations.CrewArchiveDocumentEntityUsingCrdCountry);
					break;
				case "CrewContactDetails":
					relations.Add(Relations.CrewContactDetailEntityUsingCntId);
					break;
				case "CrewDocuments":
					relations.Add(Relations.CrewDocumentEntityUsingCrdCountry);
					break;
				case "CrewDocumentArchived":
					relations.Add(Relations.CrewDocumentArchivedEntityUsingCrdCountry);
					break;
				case "CrewDocumentMasterLeadTimes":
					relations.Add(Relations.CrewDocumentMasterLeadTimeEntityUsingCntId);
					break;
				case "CrewDocumentTypes":
					relations.Add(Relations.CrewDocumentTypeEntityUsingCntId);
					break;
				case "CrewMedicalHistories":
					relations.Add(Relations.CrewMedicalHistoryEntityUsingCntId);
					break;
				case "CrewNextOfKins":
					relations.Add(Relations.CrewNextOfKinEntityUsingNokPhoneCode);
					break;
				case "CrewPersonalDetails":
					relations.Add(Relations.CrewPersonalDetailEntityUsingCrwTaxNoOrig);
					break;
				case "CrewPersonalDetails1":
					relations.Add(Relations.CrewPersonalDetailEntityUsingCrwOriginCountry);
					break;
				case "CrewPersonalDetails2":
					relations.Add(Relations.CrewPersonalDetailEntityUsingCrwSocSecOrig);
					break;
				case "CrewRequirements":
					relations.Add(Relations.CrewRequirementEntityUsingVesFlag);
					break;
				case "CRWCovidVaccines":
					relations.Add(Relations.CRWCovidVaccineEntityUsingCntId);
					break;
				case "CrwTravelCosts":
					relations.Add(Relations.CrwTravelCostEntityUsingCntIdFrom);
					break;
				case "CrwTravelCosts1":
					relations.Add(Relations.CrwTravelCostEntityUsingCntIdTo);
					break;
				case "CrewTempDocs":
					relations.Add(Relations.CrewTempDocEntityUsingCntId);
					break;
				case "Currencies":
					relations.Add(Relations.CurrencyEntityUsingCntId);
					break;
				case "CountryCoastlineCoordinates":
					relations.Add(Relations.CountryCoastlineCoordinateEntityUsingCntId);
					break;
				case "SeaRuleRegions":
					relations.Add(Relations.SeaRuleRegionEntityUsingCntId);
					break;
				case "SeaRuleRegionCoastCountries":
					relations.Add(Relations.SeaRuleRegionCoastCountryEntityUsingCntId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					relations.Add(Relations.PRLPeriodTranAllotmentMappingEntityUsingCntId);
					break;
				case "PortAlerts":
					relations.Add(Relations.PortAlertEntityUsingCntId);
					break;
				case "DeliveryAddress":
					relations.Add(Relations.DeliveryAddressEntityUsingCntId);
					break;
				case "SupplierOrders":
					relations.Add(Relations.SupplierOrderEntityUsingRspExWorksCountry);
					break;
				case "Ports":
					relations.Add(Relations.PortEntityUsingCntId);
					break;
				case "Ppmmaker":
					relations.Add(Relations.PpmmakerEntityUsingCntId);
					break;
				case "Vessels":
					relations.Add(Relations.VesselEntityUsingVesFlag);
					break;
				case "CrewPersonalDetailsTemps":
					relations.Add(Relations.CrewPersonalDetailsTempEntityUsingCntId);
					break;

				// An unknown or null name adds nothing. The method then returns an empty, non-null
				// RelationCollection rather than throwing.
				default:
					break;
			}
			return relations;
		}



		/// <summary> Checks if the relation mapping to the field name passed represents an updatable 1:1 relation.</summary>
		/// <param name="propertyName">Name of the field to check the relation mapping for</param>
		/// <returns>True if the relation is a 1:1 and it's the 'other' side of the relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter starts at zero and the switch below has no cases. So the result comes
			// entirely from base.CheckOneWayRelations. A one-to-one relation added later would
			// need a case here that increments the counter.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{

				default:
				break;
			}
			// Returns true if this class counted a one-way relation or the base class reports one.
			// With the counter at zero, for example, "Country" returns whatever the base returns.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic. </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This switch uses the same names and casts as SetRelatedEntityProperty, with two
			// differences. "Country" goes through SetupSyncCountry instead of the property setter,
			// and unlisted names are ignored instead of being handed to a hook.
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				// From here the collection cases match those in SetRelatedEntityProperty name for
				// name. Each one appends the cast entity to its collection, so a wrong type again
				// throws InvalidCastException.
				case "BankDetails":
					this.BankDetails.Add((BankDetailEntity)relatedEntity);
					break;
				case "PurposeCodes":
					this.PurposeCodes.Add((PurposeCodeEntity)relatedEntity);
					break;
				case "AddressMasters":
					this.AddressMasters.Add((AddressMasterEntity)relatedEntity);
					break;
				case "AirportCode":
					this.AirportCode.Add((AirportCodeEntity)relatedEntity);
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetCountryFlagMappings":
					this.BudgetCountryFlagMappings.Add((BudgetCountryFlagMappingEntity)relatedEntity);
					break;
				case "BudgetSfMappingCountries":
					this.BudgetSfMappingCountries.Add((BudgetSfMappingCountryEntity)relatedEntity);
					break;
				case "CatalogSupItems":
					this.CatalogSupItems.Add((CatalogSupItemEntity)relatedEntity);
					break;
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				case "EntcatalogSupItems":
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)relatedEntity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)relatedEntity);
					break;
				case "Companies":
					this.Companies.Add((CompanyEntity)relatedEntity);
					break;
				case "CompanyPayments":
					this.CompanyPayments.Add((CompanyPaymentEntity)relatedEntity);
					break;
				// As at 59, "Countries" receives CountryEntity instances on the CntOwningCountry
				// side, separate from the single "Country" reference set at 343.
				case "Countries":
					this.Countries.Add((CountryEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)relatedEntity);
					break;
				case "CountrySubDivisionISOCodes":
					this.CountrySubDivisionISOCodes.Add((CountrySubDivisionISOCodeEntity)relatedEntity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)relatedEntity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)relatedEntity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)relatedEntity);
					break;
				case "CrewDocumentArchived":
					this.CrewDocumentArchived.Add((CrewDocumentArchivedEntity)relatedEntity);
					break;
				case "CrewDocumentMasterLeadTimes":
					this.CrewDocumentMasterLeadTimes.Add((CrewDocumentMasterLeadTimeEntity)relatedEntity);
					break;
				case "CrewDocumentTypes":
					this.CrewDocumentTypes.Add((CrewDocumentTypeEntity)relatedEntity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)relatedEntity);
					break;
				case "CrewNextOfKins":
					this.CrewNextOfKins.Add((CrewNextOfKinEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				// The numbered crew detail collections are again chosen by name alone, just as at
				// 95.
				case "CrewPersonalDetails1":
					this.CrewPersonalDetails1.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails2":
					this.CrewPersonalDetails2.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CRWCovidVaccines":
					this.CRWCovidVaccines.Add((CRWCovidVaccineEntity)relatedEntity);
					break;
				case "CrwTravelCosts":
					this.CrwTravelCosts.Add((CrwTravelCostEntity)relatedEntity);
					break;
				case "CrwTravelCosts1":
					this.CrwTravelCosts1.Add((CrwTravelCostEntity)relatedEntity);
					break;
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)relatedEntity);
					break;
				case "Currencies":
					this.Currencies.Add((CurrencyEntity)relatedEntity);
					break;
				case "CountryCoastlineCoordinates":
					this.CountryCoastlineCoordinates.Add((CountryCoastlineCoordinateEntity)relatedEntity);
					break;
				case "SeaRuleRegions":
					this.SeaRuleRegions.Add((SeaRuleRegionEntity)relatedEntity);
					break;
				case "SeaRuleRegionCoastCountries":
					this.SeaRuleRegionCoastCountries.Add((SeaRuleRegionCoastCountryEntity)relatedEntity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				case "PortAlerts":
					this.PortAlerts.Add((PortAlertEntity)relatedEntity);
					break;
				case "DeliveryAddress":
					this.DeliveryAddress.Add((DeliveryAddressEntity)relatedEntity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)relatedEntity);
					break;
				case "Ports":
					this.Ports.Add((PortEntity)relatedEntity);
					break;
				case "Ppmmaker":
					this.Ppmmaker.Add((PpmmakerEntity)relatedEntity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)relatedEntity);
					break;
				case "CrewPersonalDetailsTemps":
					this.CrewPersonalDetailsTemps.Add((CrewPersonalDetailsTempEntity)relatedEntity);
					break;

				// Unknown or null field names fall through silently here, with no call to
				// OnSetRelatedEntityProperty as there is at 154. A misspelled name leaves the
				// entity unattached without an error.
				default:
					break;
			}
		}


	}
}
