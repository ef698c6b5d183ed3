/*
 * Builds filter buckets that select rows of other entities by their link to this country, plus the
 * single filter that points from this country to the country it refers to. Each GetRelationInfo
 * method creates a fresh RelationPredicateBucket and adds one equality predicate. All but the last
 * compare a field of a related entity with this entity's CntId; the last compares Country.CntId
 * with this entity's CntOwningCountry. The methods share no state beyond reading those two
 * properties when called, so they can be called in any order and any number of times. The factory
 * override hands back the factory for this entity type from the shared cache.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.<br/><br/></summary>
	public partial class CountryEntity : CommonEntityBase
	{
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocuments()
		{
			// A new bucket is made on every call, so a caller may add more predicates, relations
			// or sorting to the returned object without affecting any bucket handed out before or
			// after.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Selects CrewDocument rows whose CrdCountry equals this country's CntId. The null
			// argument passes no persistence info, so the predicate holds only the field, the
			// operator and the value. CntId is read now: if it is 7 at this point, the bucket
			// keeps filtering on 7 even if CntId changes later.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdCountry, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			// No query runs here; the bucket only describes the filter until something executes
			// it.
			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentArchived()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Same shape as the CrewDocument filter, but on CrewDocumentArchived.CrdCountry.
			// Current and archived documents are therefore reached through separate buckets, and a
			// caller wanting both must fetch twice or combine the predicates itself.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CrdCountry, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentMasterLeadTimes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Unlike the CrdCountry filters above, this matches the related entity's own CntId
			// field. With CntId 3, only lead-time rows whose CntId is 3 are selected.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMasterLeadTimeFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Crew document types are filtered on their CntId field by plain equality, so types
			// whose CntId is unset are not picked up by this bucket.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMedicalHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Medical history rows are chosen by their CntId matching this country's CntId, read
			// at call time.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewNextOfKins()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Compares CrewNextOfKin.NokPhoneCode, rather than a field named CntId, with this
			// country's CntId. Rows are chosen purely by equality of those two values.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokPhoneCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// CrewPersonalDetail is reached through three methods, each on a different field:
			// CrwTaxNoOrig here, CrwOriginCountry in the variant ending in 1, and CrwSocSecOrig in
			// the variant ending in 2. One person row can match one, several or none of them for
			// the same country, so the three buckets are not interchangeable.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwTaxNoOrig, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Second of the three CrewPersonalDetail filters, this one on CrwOriginCountry.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwOriginCountry, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Third CrewPersonalDetail filter, on CrwSocSecOrig. Changing the field here changes
			// only this method's result, not the other two.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwSocSecOrig, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters CrewRequirement by VesFlag. The Vessels method below uses a field of the
			// same name on VesselFields, so both select by the same CntId value but on different
			// entities.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.VesFlag, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWCovidVaccines()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Vaccine rows are matched on their CntId against this country's CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWCovidVaccineFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwTravelCosts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Travel costs are reached through two methods split by direction: CntIdFrom here and
			// CntIdTo in the variant ending in 1. With CntId 4, a cost row going from 4 to 9
			// matches only this bucket, one going from 9 to 4 matches only the other, and one
			// going from 4 to 4 matches both.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTravelCostFields.CntIdFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwTravelCosts1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Counterpart of the CntIdFrom filter, comparing CntIdTo with the same CntId.
			// Combining the two in an OR predicate would give every travel cost touching this
			// country in either direction.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTravelCostFields.CntIdTo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTempDocs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Temporary crew documents are selected on their own CntId field.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTempDocFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrencies()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Currency rows are selected where their CntId equals this country's CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountryCoastlineCoordinates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Coastline coordinate rows for this country are selected by CntId equality. Any
			// ordering of the points would have to be added by the caller, since the bucket
			// carries no sort clause.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryCoastlineCoordinateFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSeaRuleRegions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Sea rule regions are filtered on their CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaRuleRegionFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSeaRuleRegionCoastCountries()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Kept separate from the SeaRuleRegion filter because it targets the
			// SeaRuleRegionCoastCountry entity's own CntId field.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaRuleRegionCoastCountryFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Allotment mapping rows are matched on CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranAllotmentMappingFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortAlerts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Port alerts are chosen by CntId equality with this country.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortAlertFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeliveryAddress()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Delivery addresses are filtered on their CntId field.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DeliveryAddressFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSupplierOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// SupplierOrder is matched on RspExWorksCountry rather than on a CntId field. Renaming
			// or repointing that field would silently change which orders this bucket returns.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.RspExWorksCountry, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPorts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Ports are selected where their CntId equals this country's CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Ppmmaker rows are filtered on their CntId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Vessels are matched on VesFlag against this country's CntId, the same field name
			// used by the CrewRequirement filter above.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesFlag, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemps()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Temporary personal detail rows are filtered on CntId, separately from the three
			// CrewPersonalDetail filters.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));

			return toReturn;
		}


		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket object for the relationships defined in this class.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Reverses the direction: instead of finding rows that point at this country, it finds
			// the Country whose CntId equals this entity's CntOwningCountry. With CntId 5 and
			// CntOwningCountry 9, the bucket selects country 9. With CntOwningCountry 5, it
			// selects this same country.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntOwningCountry));

			return toReturn;
		}


		/// <summary> Creates the factory needed by this entity for DAO operations. Implementation of abstract method in base class.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up by type in EntityFactoryCache2 rather than built here, so
			// this override creates nothing itself and returns whatever instance the cache
			// supplies for CountryEntityFactory.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory));
		}
	}
}
