///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code based on      : llblgenpro-base-code-withextension
// Templates vTopLinq version: 5.10.7
///////////////////////////////////////////////////////////////


using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
{
		/// <summary>Retrieves the related entities of type 'VesselTankBallEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankBalls()
		{
			// A new bucket is created on every call, so a caller can add extra predicates or
			// relations to the returned filter without affecting buckets handed out before or
			// after.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The second argument is null, so no persistence info is given here. The adapter that
			// runs the query supplies the table and column mapping for VesselTankBallFields.VesId
			// when it builds the SQL. VesId is read now and stored as a value, so the filter keeps
			// the key the vessel had when this method was called.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankBallFields.VesId, null, ComparisonOperator.Equal, VesId));

			// The bucket holds only a predicate and no relation entries. The related table is
			// filtered directly on its own VesId column, with no join back to the vessel table.
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselTankBilgeEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankBilges()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankBilgeFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselTankCargoEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargos()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselTankCargoCraneEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoCraneFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselTankLubeOilEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankLubeOils()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankLubeOilFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselTankSludgeOilEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankSludgeOils()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankSludgeOilFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesSewageHoldingTankEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesSewageHoldingTanks()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The sewage holding tanks use the same single-predicate filter as the other tank
			// types, keyed on VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesSewageHoldingTankFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VESSpecificAttributeEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESSpecificAttributes()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Vessel-specific attributes are matched on VesId. Every attribute row stored for the
			// vessel is included.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESSpecificAttributeFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VoyageEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVoyages()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Voyages are selected only by VesId equality. Any ordering, date range or paging has
			// to be added by the caller to the returned bucket or to the fetch call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VoyageFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VESDatabaseAuditLogDetailEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseAuditLogDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Audit log detail rows are tied to the vessel through the same VesId column. The
			// filter returns every audit row for the vessel, with no bound on how many.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAuditLogDetailFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VESDatabaseDetailEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSCargoDischargeLoadDetailEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCargoDischargeLoadDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCargoDischargeLoadDetailFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSCharterConsumptionHistoryEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCharterConsumptionHistories()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCharterConsumptionHistoryFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSCorrectionCargoDischargeSetupEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetups()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCorrectionCargoDischargeSetupFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSCorrectionCargoDischargeSetupAttributeEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetupAttributes()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCorrectionCargoDischargeSetupAttributeFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSDigitalNoonVerificationResponseEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSEventFuelCorrectionDataEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSEventFuelCorrectionDatas()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSEventFuelCorrectionDataFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSPortSTSVesselDetailEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSPortSTSVesselDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The ship-to-ship vessel details are linked through VesId, the vessel this entity
			// represents. Other vessels referenced in those rows are not part of this filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSPortSTSVesselDetailFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSSeaBreakAttributeDataEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSSeaBreakAttributeDatas()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSSeaBreakAttributeDataFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVesselFuelCorrectionTypeMappingEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSVesselFuelCorrectionTypeMappings()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSVesselFuelCorrectionTypeMappingFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVesselPrimaryCharterDetailEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSVesselPrimaryCharterDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The primary charter details use the same VesId equality. If several rows exist for
			// the vessel, the filter returns all of them, because nothing here limits the result
			// to one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSVesselPrimaryCharterDetailFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVoyageOrderEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSVoyageOrders()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSVoyageOrderFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVoyageOrderConsumptionEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSVoyageOrderConsumptions()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSVoyageOrderConsumptionFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WeeklyMinuteEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeeklyMinutes()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Weekly minute rows are matched on VesId alone. Any narrowing by week has to be added
			// to the returned bucket before fetching.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WeeklyMinuteFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WeeklyMinuteAuditEventLogEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWeeklyMinuteAuditEventLogs()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The audit event log for weekly minutes is keyed directly on VesId, not reached
			// through WeeklyMinute. It can therefore return rows whose parent minute is not in the
			// set fetched with the bucket from GetRelationInfoWeeklyMinutes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WeeklyMinuteAuditEventLogFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WkrRankDefaultHourEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWkrRankDefaultHours()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The default hours per rank are filtered by VesId, so only the defaults set for this
			// vessel match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WkrRankDefaultHourFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WorkAndRestMasterListEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestMasterLists()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestMasterListFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WorkAndRestRegimeDateEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestRegimeDates()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The field class used here is WorkAndRestRegimeDatesFields, and its VesId column is
			// what the filter compares. Any rename of that field class must be carried into this
			// line.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestRegimeDatesFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'WorkAndRestTransactionsEntity', using a relation of type 1:n</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransactions()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Work-and-rest transactions are filtered by vessel only. The filter spans every crew
			// member and every period stored for this VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity' using a relation of type 'n:1' which is stored as a property with the name 'CompanyResponsible'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyResponsible()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			

			// The responsible-office filter matches the company primary key CmpId against this
			// vessel's own VesRespOff value, not against VesId. The direction is reversed from the
			// 1:n methods above: here the vessel holds the key, so the bucket selects at most the
			// single company whose CmpId equals that stored value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, VesRespOff));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity' using a relation of type 'n:1' which is stored as a property with the name 'ClassSocietyCompany'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoClassSocietyCompany()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			

			// The class society lookup also compares CompanyFields.CmpId, this time with
			// VesClassSociety. All four company methods target the same CmpId column and differ
			// only in which vessel field supplies the value. A bucket's meaning therefore depends
			// entirely on the property passed here, and swapping VesClassSociety with
			// VesSecondClassSociety would silently fetch the other society.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, VesClassSociety));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity' using a relation of type 'n:1' which is stored as a property with the name 'CompanySecondClassSociety'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanySecondClassSociety()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			

			// The second class society uses the same pattern as the first but reads
			// VesSecondClassSociety. The two society filters are independent, so both can resolve
			// to the same company when the vessel stores the same key in both fields.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, VesSecondClassSociety));

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity' using a relation of type 'n:1' which is stored as a property with the name 'InsuranceCompany'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceCompany()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			

			// The insurer is found by matching CmpId to VesPiclub. As with the other n:1 filters,
			// the value is read once while the bucket is built, so later changes to VesPiclub on
			// this entity do not update a bucket that was already returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, VesPiclub));

			return bucket;
		}
}
}
