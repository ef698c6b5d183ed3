using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary>Serializes the related entities of this entity and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode none of the related entities below are written, so only the data
			// written by the base call travels. The graph of linked records is then lost on the
			// receiving side and must be fetched again.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each child collection is written only when it exists, holds at least one item
				// and this entity is not marked for deletion. In every other case a null is
				// written under the same key, so a reader must treat null as "nothing sent" and
				// not as an empty list.
				info.AddValue("_hotelDefectAuditLogs", ((_hotelDefectAuditLogs!=null) && (_hotelDefectAuditLogs.Count>0) && !this.MarkedForDeletion) ? _hotelDefectAuditLogs : null);
				info.AddValue("_hotelDefectCrewLists", ((_hotelDefectCrewLists!=null) && (_hotelDefectCrewLists.Count>0) && !this.MarkedForDeletion) ? _hotelDefectCrewLists : null);
				info.AddValue("_hotelDefectIntervalValues", ((_hotelDefectIntervalValues!=null) && (_hotelDefectIntervalValues.Count>0) && !this.MarkedForDeletion) ? _hotelDefectIntervalValues : null);
				info.AddValue("_hotelDefectMappedRanks", ((_hotelDefectMappedRanks!=null) && (_hotelDefectMappedRanks.Count>0) && !this.MarkedForDeletion) ? _hotelDefectMappedRanks : null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion) ? _hotelDefectReportWorkOrders : null);
				info.AddValue("_hotelDefectSpareParts", ((_hotelDefectSpareParts!=null) && (_hotelDefectSpareParts.Count>0) && !this.MarkedForDeletion) ? _hotelDefectSpareParts : null);
				info.AddValue("_hotelDefectTaskBreakDowns", ((_hotelDefectTaskBreakDowns!=null) && (_hotelDefectTaskBreakDowns.Count>0) && !this.MarkedForDeletion) ? _hotelDefectTaskBreakDowns : null);
				info.AddValue("_hotelDefectWorkorderCommentMappings", ((_hotelDefectWorkorderCommentMappings!=null) && (_hotelDefectWorkorderCommentMappings.Count>0) && !this.MarkedForDeletion) ? _hotelDefectWorkorderCommentMappings : null);
				info.AddValue("_hotelDefectWorkOrderRescheduleds", ((_hotelDefectWorkOrderRescheduleds!=null) && (_hotelDefectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrderRescheduleds : null);
				// Single related entities are written as they are, which may itself be null.
				// Marking this entity for deletion replaces every one of them with null, so a
				// deleted work order never carries its linked records along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRankRnkIdApprover", (!this.MarkedForDeletion?_crewRankRnkIdApprover:null));
				info.AddValue("_crewRankRnkIdAssignedTo", (!this.MarkedForDeletion?_crewRankRnkIdAssignedTo:null));
				info.AddValue("_crewRankRnkIdResponsibleRank", (!this.MarkedForDeletion?_crewRankRnkIdResponsibleRank:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_hotelDefectAttributeLookupAdaIdPlannedFor", (!this.MarkedForDeletion?_hotelDefectAttributeLookupAdaIdPlannedFor:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdAssignedToType", (!this.MarkedForDeletion?_hotelDefectAttributeLookupHdaIdAssignedToType:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdPriorityType", (!this.MarkedForDeletion?_hotelDefectAttributeLookupHdaIdPriorityType:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdStatus", (!this.MarkedForDeletion?_hotelDefectAttributeLookupHdaIdStatus:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdType", (!this.MarkedForDeletion?_hotelDefectAttributeLookupHdaIdType:null));
				info.AddValue("_hotelDefectJob", (!this.MarkedForDeletion?_hotelDefectJob:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmJobAttributeLookupJalIdJobIntervalType", (!this.MarkedForDeletion?_ppmJobAttributeLookupJalIdJobIntervalType:null));
				info.AddValue("_ppmJobAttributeLookupJalIdScheduleBasedOn", (!this.MarkedForDeletion?_ppmJobAttributeLookupJalIdScheduleBasedOn:null));
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?_ppmJobDescription:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesparticular_", (!this.MarkedForDeletion?_vesparticular_:null));
				info.AddValue("_vesparticularParent", (!this.MarkedForDeletion?_vesparticularParent:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				// These last references are written without the non-empty check used for the
				// collections above. Only the deletion mark decides whether they are sent.
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				// _hotelDefectWorkOrders is written whenever the entity is not marked for
				// deletion, even when it is empty, unlike the child collections handled earlier.
				info.AddValue("_hotelDefectWorkOrders", (!this.MarkedForDeletion?_hotelDefectWorkOrders:null));
			}

			// The base call runs last and writes the entity's own field data into the same
			// SerializationInfo. The names given to AddValue above are the keys used to read the
			// values back, so renaming one breaks reading of data written under the old name.
			base.GetObjectData(info, context);
		}


		/// <summary> Creates the filter to be used in the query to load entities referenced through UCHdwId
		/// </summary>
		public IPredicateExpression ConstructFilterForUCHdwIdReference()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value of HdwIdReference, including an edit that has not
			// been saved yet. The result therefore matches the row holding that value in the
			// database, which may be a different work order than the one this entity was loaded
			// from.
			filter.Add(HotelDefectWorkOrderFields.HdwIdReference == this.Fields.GetCurrentValue((int)HotelDefectWorkOrderFieldIndex.HdwIdReference));
			return filter;
		}

		/// <summary>Gets all relations of the HotelDefectWorkOrderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call, so callers get a fresh list they
			// can change without affecting other callers.
			return new HotelDefectWorkOrderRelations().GetAllRelations();
		}

		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectAuditLogEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAuditLogs()
		{
			// Each call returns a new bucket, so adding predicates or relations to it does not
			// affect other fetches.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The 1:n filters all compare the child's HdwId with this entity's HdwId as it is at
			// call time. If the key has not been assigned yet, the filter uses whatever value the
			// field currently holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAuditLogFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectCrewListEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectCrewListFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectIntervalValueEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectIntervalValueFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectMappedRankEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectMappedRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectMappedRankFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectReportWorkOrderEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectSparePartEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectSpareParts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectSparePartFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectTaskBreakDownEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectTaskBreakDownFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectWorkorderCommentMappingEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkorderCommentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkorderCommentMappingFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary>Creates a filter bucket to fetch the related entities of type 'HotelDefectWorkOrderRescheduledEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderRescheduledFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewPersonalDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Crew details are matched on HdwAssignedTo. Changing which field is assigned alters
			// the crew record that gets loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.HdwAssignedTo));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankRnkIdApprover()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdApprover));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankRnkIdAssignedTo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The rank "assigned to" is matched on the plain RnkId field, while the approver and
			// responsible rank use their own fields. The three rank filters differ only in which
			// foreign key they compare against CrewRankFields.RnkId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankRnkIdResponsibleRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibleRank));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'DefectWorkOrderEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'DepartmentEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The department comes from DepIdResponsibleDepartment, so this filter loads the
			// responsible department.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepIdResponsibleDepartment));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupAdaIdPlannedFor()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PlannedFor compares HdaId with HdaIdPlannedFor, even though the method name uses
			// AdaId. All five attribute lookup filters hit the same lookup table and differ only
			// in the foreign key used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdPlannedFor));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdAssignedToType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdAssignedToType));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdPriorityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdPriorityType));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdStatus));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdType));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'HotelDefectJobEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.HjbId, null, ComparisonOperator.Equal, this.HjbId));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'PpmAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The PPM attribute lookup is matched through MlaIdIndicationType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'PpmJobAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJalIdJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both job attribute lookups target PpmJobAttributeLookupFields.JalId. Interval type
			// and schedule basis are told apart only by the foreign key value passed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}
		/// <summary> Creates a filter bucket to fetch the related entity of type 'PpmJobAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IRelationPredicateBucket with the filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJalIdScheduleBasedOn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}
	}
}
