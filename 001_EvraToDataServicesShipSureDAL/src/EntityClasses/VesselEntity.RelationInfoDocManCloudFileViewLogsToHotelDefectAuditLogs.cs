using System.Data.Common;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{

		#region Custom Entity code

		/// <summary>Gets the releationinfo which represents the relation with the DocManCloudFileViewLog entity for target entity
		/// collection DocManCloudFileViewLogCollection with name 'DocManCloudFileViewLog'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the DocManCloudFileViewLog entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileViewLogs()
		{
			// A new bucket is created on every call. Callers may add predicates, relations or
			// sorting to the returned object without changing what any other caller receives.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The vessel's VesId is read at the moment this method runs and stored in the
			// predicate. A bucket built before the key is set, or before it changes, keeps the old
			// value, so build the bucket just before the fetch that uses it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileViewLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the DocManDetail entity for target entity
		/// collection DocManDetailCollection with name 'DocManDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the DocManDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is the same single equality on the child's VesId as in the method above.
			// Only rows whose VesId equals this vessel's VesId are matched; rows with no vessel
			// set are not matched by this predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the DocManDetailsSubscriptionLog entity for target entity
		/// collection DocManDetailsSubscriptionLogCollection with name 'DocManDetailsSubscriptionLogs'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the DocManDetailsSubscriptionLog entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetailsSubscriptionLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Subscription log rows are matched by the same vessel key. No extra condition narrows
			// the set, so every log row stored for this vessel is included in the fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailsSubscriptionLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the DocManVesselWhitelist entity for target entity
		/// collection DocManVesselWhitelistCollection with name 'DocManVesselWhitelists'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the DocManVesselWhitelist entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManVesselWhitelists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Whitelist rows for this vessel are selected only through their VesId column. A
			// whitelist row keyed to another vessel never enters the result, even if it is related
			// to this vessel by other columns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManVesselWhitelistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the VesDrillCampaignDetail entity for target entity
		/// collection VesDrillCampaignDetailCollection with name 'VesDrillCampaignDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the VesDrillCampaignDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Drill campaign detail rows are filtered on their own VesId column. The campaign that
			// owns them is not joined, so campaign-level conditions must be added by the caller.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the VesDrillCampaignHistory entity for target entity
		/// collection VesDrillCampaignHistoryCollection with name 'VesDrillCampaignHistories'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the VesDrillCampaignHistory entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// History rows are selected by vessel only, with no ordering and no date range. A
			// caller that needs the latest entries must add sorting or further predicates to the
			// returned bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the VesDrillCampaignVesTypeFleetMapping entity for target entity
		/// collection VesDrillCampaignVesTypeFleetMappingCollection with name 'VesDrillCampaignVesTypeFleetMappings'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the VesDrillCampaignVesTypeFleetMapping entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignVesTypeFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The mapping rows are matched on VesId alone, even though the entity name mentions
			// vessel type and fleet. Rows mapped by type or fleet without this vessel's key are
			// not returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignVesTypeFleetMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EfmEformTemplateVessel entity for target entity
		/// collection EfmEformTemplateVesselCollection with name 'EfmEformTemplateVessels'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EfmEformTemplateVessel entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEfmEformTemplateVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Template-to-vessel rows are filtered on the vessel key. The templates themselves are
			// not fetched by this bucket; it returns only the linking rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EfmEformTemplateVesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ElbComponentTestDetail entity for target entity
		/// collection ElbComponentTestDetailCollection with name 'ElbComponentTestDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ElbComponentTestDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbComponentTestDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Component test rows are selected by VesId only. The component each row belongs to is
			// not part of the filter and is not joined.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbComponentTestDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ElbLogBook entity for target entity
		/// collection ElbLogBookCollection with name 'ElbLogBooks'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ElbLogBook entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBooks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Logbook rows are filtered on this vessel's key. Every logbook stored for the vessel
			// is matched, whatever its state, since no status condition is added here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ElbVesselLogBookSetup entity for target entity
		/// collection ElbVesselLogBookSetupCollection with name 'ElbVesselLogBookSetups'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ElbVesselLogBookSetup entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselLogBookSetups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Setup rows are matched the same way. If several setup rows share this vessel's
			// VesId, all of them are returned; the filter does not pick one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselLogBookSetupFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ElbVesselParameter entity for target entity
		/// collection ElbVesselParameterCollection with name 'ElbVesselParameters'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ElbVesselParameter entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Parameter rows are selected by vessel key alone, so every parameter stored for the
			// vessel comes back in one set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselParameterFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the RENTEVIAAuditLog entity for target entity
		/// collection RENTEVIAAuditLogCollection with name 'RENTEVIAAuditLogs'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the RENTEVIAAuditLog entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRENTEVIAAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Audit log rows are matched by VesId only. With no date condition, the whole audit
			// log for the vessel is loaded, so large logs mean a large prefetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RENTEVIAAuditLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the RenteviaDetail entity for target entity
		/// collection RenteviaDetailCollection with name 'RenteviaDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the RenteviaDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Detail rows are filtered on this vessel's key, using the RenteviaDetail entity's own
			// VesId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the RenteviaEquipmentDetail entity for target entity
		/// collection RenteviaEquipmentDetailCollection with name 'RenteviaEquipmentDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the RenteviaEquipmentDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaEquipmentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Equipment detail rows are selected by VesId directly, not through their parent
			// detail row, so they match even without a join to RenteviaDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaEquipmentDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanAdditionalDetailResponse entity for target entity
		/// collection EnvmanAdditionalDetailResponseCollection with name 'EnvmanAdditionalDetailResponses'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanAdditionalDetailResponse entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionalDetailResponses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Response rows are matched on their own VesId column. The header or question each
			// response belongs to is not used in the filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionalDetailResponseFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanAdvnotificationheader entity for target entity
		/// collection EnvmanAdvnotificationheaderCollection with name 'EnvmanAdvnotificationheaders'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanAdvnotificationheader entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Notification header rows are filtered by vessel key only. Their detail rows are not
			// fetched by this bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanAuditlog entity for target entity
		/// collection EnvmanAuditlogCollection with name 'EnvmanAuditlogs'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanAuditlog entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAuditlogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Environmental audit log rows for this vessel are selected with no date or type
			// condition, so all of them are returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAuditlogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanGarbrecord entity for target entity
		/// collection EnvmanGarbrecordCollection with name 'EnvmanGarbrecords'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanGarbrecord entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Garbage record rows are matched by VesId. Any period or status limit must be added
			// to the returned bucket by the caller.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbrecordFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanInadportheader entity for target entity
		/// collection EnvmanInadportheaderCollection with name 'EnvmanInadportheaders'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanInadportheader entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Header rows are filtered on the vessel key only; their line items are not part of
			// this fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInadportheaderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ENVMANLogbookSignOffDetail entity for target entity
		/// collection ENVMANLogbookSignOffDetailCollection with name 'ENVMANLogbookSignOffDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ENVMANLogbookSignOffDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Sign-off detail rows are selected by VesId. The logbook they sign off is not joined,
			// so rows are matched even if that logbook is filtered elsewhere.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the ENVMANLogbookSignOffStatusDetail entity for target entity
		/// collection ENVMANLogbookSignOffStatusDetailCollection with name 'ENVMANLogbookSignOffStatusDetails'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the ENVMANLogbookSignOffStatusDetail entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffStatusDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Sign-off status rows use the same vessel key. Detail rows and status rows are
			// fetched by separate buckets and are not tied together here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffStatusDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanOilheader entity for target entity
		/// collection EnvmanOilheaderCollection with name 'EnvmanOilheaders'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanOilheader entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Oil header rows are filtered by vessel only, so every header for the vessel is
			// returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanOzonrecord entity for target entity
		/// collection EnvmanOzonrecordCollection with name 'EnvmanOzonrecords'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanOzonrecord entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Ozone record rows are matched on this vessel's VesId, with no other condition.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the EnvmanSewagerecord entity for target entity
		/// collection EnvmanSewagerecordCollection with name 'EnvmanSewagerecords'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the EnvmanSewagerecord entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Sewage record rows are selected by VesId alone. As with the other record types, the
			// whole history for the vessel is matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanSewagerecordFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the SEEMPHeader entity for target entity
		/// collection SEEMPHeaderCollection with name 'SEEMPHeaders'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the SEEMPHeader entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Plan header rows are filtered on the vessel key. If more than one header exists for
			// the vessel, all of them are returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPHeaderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the SEEMPVesselCategory entity for target entity
		/// collection SEEMPVesselCategoryCollection with name 'SEEMPVesselCategories'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the SEEMPVesselCategory entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVesselCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Category rows are matched by VesId only, so every category row stored for this
			// vessel comes back.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVesselCategoryFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the SEEMPVesselParameter entity for target entity
		/// collection SEEMPVesselParameterCollection with name 'SEEMPVesselParameters'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the SEEMPVesselParameter entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Parameter rows are selected on the same key. They are kept apart from the logbook
			// parameters above, which are a different entity with their own filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVesselParameterFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the VesselRightShipData entity for target entity
		/// collection VesselRightShipDataCollection with name 'VesselRightShipDatas'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the VesselRightShipData entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselRightShipDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Vetting data rows are filtered by vessel key only; every row stored for the vessel
			// is returned, not just the latest.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselRightShipDataFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the FormVesselAllocation entity for target entity
		/// collection FormVesselAllocationCollection with name 'FormVesselAllocations'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the FormVesselAllocation entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormVesselAllocations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Allocation rows are matched on VesId. The forms they allocate are not fetched by
			// this bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormVesselAllocationFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the CrewSafetyMoment entity for target entity
		/// collection CrewSafetyMomentCollection with name 'CrewSafetyMoments'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the CrewSafetyMoment entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewSafetyMoments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter column here is CrewSafetyMomentFields.VesselId, not VesId as in every
			// other method in this region. The value compared is still this.VesId, so a rename of
			// either field has to be carried into this line by hand; it does not follow the
			// pattern of the others.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewSafetyMomentFields.VesselId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the IncManReport entity for target entity
		/// collection IncManReportCollection with name 'IncManReports'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the IncManReport entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Report rows are selected by the vessel key in the report's own VesId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the releationinfo which represents the relation with the HotelDefectAuditLog entity for target entity
		/// collection HotelDefectAuditLogCollection with name 'HotelDefectAuditLogs'. 
		/// This method returns an predicatebucket object which contains a predicate expression with a predicate and an optional
		/// relation (as join) for use with LLBLGenProDataAccessAdapter.</summary>
		/// <remarks>This method supports prefetching of related entities into a collection, which is a member of an object of target entity type</remarks>
		/// <returns>IRelationPredicateBucket with relation and predicate set which represents the relation with the HotelDefectAuditLog entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Defect audit log rows are matched by VesId with no date range, so the full log for
			// the vessel is included.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAuditLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		#endregion


	}
}
