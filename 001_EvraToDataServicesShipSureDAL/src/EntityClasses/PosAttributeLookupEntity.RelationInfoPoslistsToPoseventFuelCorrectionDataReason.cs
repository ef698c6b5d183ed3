using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSAttributeLookup'.<br/><br/></summary>
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Retrieves the related entities of type 'PoslistEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslists()
		{
			// Each call builds a new bucket, so a caller may add its own relations or predicates
			// to the result without affecting any other call. The value of PlkId is read when the
			// method runs, not when the entity is loaded. If it is called before PlkId is set, the
			// filter compares against whatever PlkId holds at that moment.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Poslist has two separate links to this class. This one goes through
			// PlkIdVerificationStatus and the next goes through PlkIdSource. A Poslist row that
			// points here through both columns is returned by both methods, so callers merging the
			// results may see it twice.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlkIdVerificationStatus, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PoslistEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslistsSource()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This uses the second Poslist link, through PlkIdSource. It is independent of the
			// verification status filter above.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlkIdSource, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosporteventEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter matches on PsfSecurity, not on a PlkId-named column. Port events are
			// selected where that column equals this PlkId. Renaming or retyping PsfSecurity
			// changes what this method returns, even though the method name does not mention it.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSecurity, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosporteventEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The trailing underscore is the only thing separating this from
			// GetRelationInfoPosportevents. This method filters on PlkIdOffHireType, while that
			// one filters on PsfSecurity. Keep the two apart when calling them by name.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdOffHireType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosporteventEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosporteventsEventVerificationStatus()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the third distinct port event column compared against PlkId. A single lookup
			// row can be referenced as security, off-hire type and verification status at once,
			// and each method sees only one of those roles.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PlkIdEventVerificationStatus, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosPortEventAttributeDataEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosPortEventAttributeDatas()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This matches attribute data rows by the attribute they describe (PlkIdAttribute).
			// The ROB type link is handled separately in the method below.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeDataFields.PlkIdAttribute, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosPortEventAttributeDataEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosPortEventAttributeDatas1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The suffix "1" separates this relation from
			// GetRelationInfoPosPortEventAttributeDatas. Here the match is on PlkIdRobtype rather
			// than PlkIdAttribute.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeDataFields.PlkIdRobtype, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosPortEventAttributeMappingEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosPortEventAttributeMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects mapping rows whose PlkIdAttributes column equals this PlkId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeMappingFields.PlkIdAttributes, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosPortEventAttributeMappingEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosPortEventAttributeMappings1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The suffix "1" marks the relation through PlkIdEventType. The unsuffixed method
			// matches on PlkIdAttributes.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortEventAttributeMappingFields.PlkIdEventType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSPortPlanningActivityEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportPlanningActivitiesCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// POSPortPlanningActivity refers here through two columns. This one, PlkIdCategory, is
			// paired with the status relation below.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.PlkIdCategory, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSPortPlanningActivityEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportPlanningActivitiesStatus()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the status link of POSPortPlanningActivity. It is compared with Equal only,
			// so rows with no status are never returned.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.PlkIdStatus, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosSeaBreakEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosSeaBreaks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This matches sea breaks by PlkIdBreakInPassageType. The off-hire type link is in
			// GetRelationInfoPosSeaBreaks_.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdBreakInPassageType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosSeaBreakEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosSeaBreaks_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The underscore suffix marks the second PosSeaBreak relation. It filters on
			// PlkIdOffHireType, while GetRelationInfoPosSeaBreaks filters on
			// PlkIdBreakInPassageType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlkIdOffHireType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosseapassageEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter matches on SpaSecurity, not on a PlkId-named column. It selects sea
			// passages whose SpaSecurity value equals this PlkId. Any change to that column's
			// meaning silently changes this relation.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSecurity, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'PosseapassageEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassagesRouteChangeReason()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the second PosseapassageEntity link, through PlkIdRouteChangeReason.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.PlkIdRouteChangeReason, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'SeaPassageNoonSynopsisEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaPassageNoonSynopses()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the SeaPassageNoonSynopsis link through PlkIdType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaPassageNoonSynopsisFields.PlkIdType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'SeaPassageNoonSynopsisEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaPassageNoonSynopses_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The underscore suffix marks the relation through PlkIdSignificantCurrent. The
			// unsuffixed method uses PlkIdType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaPassageNoonSynopsisFields.PlkIdSignificantCurrent, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'VesselPerformanceTrialEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter matches on VptFoFuelId, so a performance trial counts as related when
			// its fuel id equals this PlkId. No other relation from this class targets
			// VesselPerformanceTrial through that column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptFoFuelId, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSCargoDischargeLoadDetailEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCargoDischargeLoadDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects cargo discharge or load detail rows by PlkIdType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCargoDischargeLoadDetailFields.PlkIdType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSCharterConsumptionHistoryEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCharterConsumptionHistories()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects charter consumption history rows whose PlkIdFuelType equals this PlkId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCharterConsumptionHistoryFields.PlkIdFuelType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSCorrectionCargoDischargeSetupEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoscorrectionCargoDischargeSetupCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// POSCorrectionCargoDischargeSetup refers here through both PlkIdCategory and
			// PlkIdType. This method covers the category column only.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupFields.PlkIdCategory, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSCorrectionCargoDischargeSetupEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoscorrectionCargoDischargeSetupType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This covers the type column of POSCorrectionCargoDischargeSetup. The category column
			// is in the method above.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupFields.PlkIdType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSCorrectionCargoDischargeSetupAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetupAttributes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects setup attribute rows by their unit column, PlkIdUnit.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupAttributeFields.PlkIdUnit, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSDigitalNoonVerificationResponseEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the same verification status role as on port events, but applied to noon
			// verification responses.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.PlkIdEventVerificationStatus, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionAttributeCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// POSEventFuelCorrectionAttribute refers here through five columns: category,
			// container consumption type, correction type, fuel type and unit. Each of the five
			// methods here filters on exactly one of them.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdCategory, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionAttributesContainerConsumptionType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This matches on PlkIdContainerConsumptionType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdContainerConsumptionType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionAttributesCorrectionType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The method name says "CorrectionType", but the column matched is
			// PlkIdFuelCorrectionTypeAttribute.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelCorrectionTypeAttribute, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionAttributesFuelType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the fuel type link of the correction attribute. It is a separate relation
			// from the fuel type link on correction data further down.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionAttributeEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionAttributeUnit()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the unit link of the correction attribute, through PlkIdUnit.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdUnit, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionDataEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionDataCorrectionType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// POSEventFuelCorrectionData refers here through three columns: correction type, fuel
			// type and reason. This method matches PlkIdFuelCorrectionType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelCorrectionType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionDataEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionDataFuelType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the fuel type link of correction data, matched on PlkIdFuelType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelType, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionDataEntity', using a relation of type 1:n<br/><br/></summary>
		/// <returns>A IRelationPredicateBucket object which contains the fields to use for the relation and any predicate expressions defined for filtering the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoseventFuelCorrectionDataReason()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the reason link of correction data. As in every method here, the null
			// argument leaves the field's persistence info to be resolved by the adapter when the
			// query runs.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdReason, null, ComparisonOperator.Equal, this.PlkId));
			return toReturn;
		}
	}
}
