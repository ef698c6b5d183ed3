/*
 * Caches one relation object for each relation of the Country entity, so internal syncing code
 * reuses a single shared instance per relation. Each field's initializer constructs a new
 * CountryRelations and reads one property from it. The explicit static constructor makes these
 * initializers run in textual order just before the class is first accessed. If any property read
 * throws, type initialization fails and every later access to this class throws a
 * TypeInitializationException. The fields are readonly references, so all callers share the same
 * objects, and a change made through an object's settable members is seen by every caller.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCountryRelations
	{
		/// <summary>
		/// Each initializer creates its own CountryRelations only to read one property and keeps no
		/// reference to it. Every field name is the property name plus the Static suffix, so adding
		/// a relation here needs a matching property on CountryRelations.
		/// </summary>
		internal static readonly IEntityRelation BankDetailEntityUsingCntIdStatic = new CountryRelations().BankDetailEntityUsingCntId;
		internal static readonly IEntityRelation PurposeCodeEntityUsingCntIdStatic = new CountryRelations().PurposeCodeEntityUsingCntId;
		internal static readonly IEntityRelation AddressMasterEntityUsingCntIdStatic = new CountryRelations().AddressMasterEntityUsingCntId;
		internal static readonly IEntityRelation AirportCodeEntityUsingCntIdStatic = new CountryRelations().AirportCodeEntityUsingCntId;
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingCntIdStatic = new CountryRelations().BudgetBidRequestEntityUsingCntId;
		internal static readonly IEntityRelation BudgetCountryFlagMappingEntityUsingCntIdStatic = new CountryRelations().BudgetCountryFlagMappingEntityUsingCntId;
		internal static readonly IEntityRelation BudgetSfMappingCountryEntityUsingCntIdStatic = new CountryRelations().BudgetSfMappingCountryEntityUsingCntId;
		/// <summary>
		/// This field and the EntCatalogSupItem field two lines below point at different entities
		/// that both use a CntIdOrigin column, so each needs its own cached relation.
		/// </summary>
		internal static readonly IEntityRelation CatalogSupItemEntityUsingCntIdOriginStatic = new CountryRelations().CatalogSupItemEntityUsingCntIdOrigin;
		internal static readonly IEntityRelation CatalogSupplierEntityUsingExWorksCntIdStatic = new CountryRelations().CatalogSupplierEntityUsingExWorksCntId;
		internal static readonly IEntityRelation EntCatalogSupItemEntityUsingCntIdOriginStatic = new CountryRelations().EntCatalogSupItemEntityUsingCntIdOrigin;
		internal static readonly IEntityRelation EntCatalogSupplierEntityUsingExWorksCntIdStatic = new CountryRelations().EntCatalogSupplierEntityUsingExWorksCntId;
		internal static readonly IEntityRelation CompanyEntityUsingCntIdStatic = new CountryRelations().CompanyEntityUsingCntId;
		internal static readonly IEntityRelation CompanyPaymentEntityUsingCopPayCntIdStatic = new CountryRelations().CompanyPaymentEntityUsingCopPayCntId;
		/// <summary>
		/// This is a relation from Country back to Country. The
		/// CountryEntityUsingCntIdCntOwningCountry field at the end of the list holds a second
		/// Country self-relation, so code that picks one by name must not confuse the two.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntOwningCountryStatic = new CountryRelations().CountryEntityUsingCntOwningCountry;
		internal static readonly IEntityRelation CrewTrainingMatrixItemFlagEntityUsingCntIdStatic = new CountryRelations().CrewTrainingMatrixItemFlagEntityUsingCntId;
		internal static readonly IEntityRelation CountrySubDivisionISOCodeEntityUsingCntIdStatic = new CountryRelations().CountrySubDivisionISOCodeEntityUsingCntId;
		internal static readonly IEntityRelation CrewArchiveDocumentEntityUsingCrdCountryStatic = new CountryRelations().CrewArchiveDocumentEntityUsingCrdCountry;
		internal static readonly IEntityRelation CrewContactDetailEntityUsingCntIdStatic = new CountryRelations().CrewContactDetailEntityUsingCntId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdCountryStatic = new CountryRelations().CrewDocumentEntityUsingCrdCountry;
		internal static readonly IEntityRelation CrewDocumentArchivedEntityUsingCrdCountryStatic = new CountryRelations().CrewDocumentArchivedEntityUsingCrdCountry;
		internal static readonly IEntityRelation CrewDocumentMasterLeadTimeEntityUsingCntIdStatic = new CountryRelations().CrewDocumentMasterLeadTimeEntityUsingCntId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingCntIdStatic = new CountryRelations().CrewDocumentTypeEntityUsingCntId;
		internal static readonly IEntityRelation CrewMedicalHistoryEntityUsingCntIdStatic = new CountryRelations().CrewMedicalHistoryEntityUsingCntId;
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingNokPhoneCodeStatic = new CountryRelations().CrewNextOfKinEntityUsingNokPhoneCode;
		/// <summary>
		/// Three consecutive fields relate Country to CrewPersonalDetail, each over the different
		/// column named in its suffix. Each join uses only its own column, so one relation cannot
		/// stand in for another.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwTaxNoOrigStatic = new CountryRelations().CrewPersonalDetailEntityUsingCrwTaxNoOrig;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwOriginCountryStatic = new CountryRelations().CrewPersonalDetailEntityUsingCrwOriginCountry;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwSocSecOrigStatic = new CountryRelations().CrewPersonalDetailEntityUsingCrwSocSecOrig;
		/// <summary>
		/// The join column here is VesFlag rather than CntId. The same column name appears again in
		/// the Vessel relation further down.
		/// </summary>
		internal static readonly IEntityRelation CrewRequirementEntityUsingVesFlagStatic = new CountryRelations().CrewRequirementEntityUsingVesFlag;
		internal static readonly IEntityRelation CRWCovidVaccineEntityUsingCntIdStatic = new CountryRelations().CRWCovidVaccineEntityUsingCntId;
		/// <summary>
		/// The From and To relations target the same entity over two different columns. A travel
		/// cost row can therefore reference two countries at once, and each direction needs its own
		/// relation.
		/// </summary>
		internal static readonly IEntityRelation CrwTravelCostEntityUsingCntIdFromStatic = new CountryRelations().CrwTravelCostEntityUsingCntIdFrom;
		internal static readonly IEntityRelation CrwTravelCostEntityUsingCntIdToStatic = new CountryRelations().CrwTravelCostEntityUsingCntIdTo;
		internal static readonly IEntityRelation CrewTempDocEntityUsingCntIdStatic = new CountryRelations().CrewTempDocEntityUsingCntId;
		internal static readonly IEntityRelation CurrencyEntityUsingCntIdStatic = new CountryRelations().CurrencyEntityUsingCntId;
		internal static readonly IEntityRelation CountryCoastlineCoordinateEntityUsingCntIdStatic = new CountryRelations().CountryCoastlineCoordinateEntityUsingCntId;
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingCntIdStatic = new CountryRelations().SeaRuleRegionEntityUsingCntId;
		internal static readonly IEntityRelation SeaRuleRegionCoastCountryEntityUsingCntIdStatic = new CountryRelations().SeaRuleRegionCoastCountryEntityUsingCntId;
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCntIdStatic = new CountryRelations().PRLPeriodTranAllotmentMappingEntityUsingCntId;
		internal static readonly IEntityRelation PortAlertEntityUsingCntIdStatic = new CountryRelations().PortAlertEntityUsingCntId;
		internal static readonly IEntityRelation DeliveryAddressEntityUsingCntIdStatic = new CountryRelations().DeliveryAddressEntityUsingCntId;
		internal static readonly IEntityRelation SupplierOrderEntityUsingRspExWorksCountryStatic = new CountryRelations().SupplierOrderEntityUsingRspExWorksCountry;
		internal static readonly IEntityRelation PortEntityUsingCntIdStatic = new CountryRelations().PortEntityUsingCntId;
		internal static readonly IEntityRelation PpmmakerEntityUsingCntIdStatic = new CountryRelations().PpmmakerEntityUsingCntId;
		internal static readonly IEntityRelation VesselEntityUsingVesFlagStatic = new CountryRelations().VesselEntityUsingVesFlag;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCntIdStatic = new CountryRelations().CrewPersonalDetailsTempEntityUsingCntId;
		/// <summary>
		/// This is the second Country self-relation, paired with the CntOwningCountry field above.
		/// Its name lists both CntId and CntOwningCountry. Because it is initialized last, a
		/// failure in any earlier initializer stops the type initializer before this field is ever
		/// assigned.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntIdCntOwningCountryStatic = new CountryRelations().CountryEntityUsingCntIdCntOwningCountry;

		/// <summary>CTor</summary>
		static StaticCountryRelations()
		{
		}
	}
}
