using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewServiceDetail', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails() {
			// Each call makes a new bucket, so a caller may add more predicates or relations to it
			// without changing what other relation lookups return.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The value compared is this vessel's VesId as it stands when the method runs. Build
			// the bucket only after VesId holds the stored key. On a vessel not yet saved, the
			// filter would match rows against whatever VesId holds at that moment.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewServiceDetail', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails1() {
			// As in every method here, the bucket holds exactly one predicate and no relations.
			// The filter reads only the child table's column, with no join back to the vessel
			// table.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This second relation to CrewServiceDetail matches on the VesIdInvoice column, not
			// VesId, yet it still compares against this vessel's own VesId. A crew service row can
			// therefore be reached from two vessels at once: the one it serves on through the
			// first relation, and the one it is invoiced to through this one. Keep the two methods
			// separate, because merging them would mix the two meanings.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.VesIdInvoice, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewTrainingMatrixHeaderTemplateExclusion', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesHeaderTemplateExclusion() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The child type is an exclusion list keyed by vessel. The filter returns the
			// exclusion rows recorded for this vessel, and an empty result means no exclusions are
			// held for it.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixHeaderTemplateExclusionFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewTravelTracker', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelTrackers() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelTrackerFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewVesselContractTemplatesMapping', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselContractTemplatesMappings() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Only VesId is used, so every mapping row for this vessel comes back, whatever
			// template it points to. Several rows for the same vessel are all returned.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselContractTemplatesMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewVesselList', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewVesselPolicyMapping', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselPolicyMappings() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselPolicyMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrwmobilisationCheckListTypeExclusion', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwmobilisationCheckListTypeExclusions() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwmobilisationCheckListTypeExclusionFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrwVesselDefaultStops', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwVesselDefaultStops() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwVesselDefaultStopFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'PositionListAssumption', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPositionListAssumptions() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PositionListAssumptionFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'PrlPayScaleVesselMap', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayScaleVesselMaps() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Pay scale maps are selected by vessel alone. Any narrowing by scale or period has to
			// be added to the returned bucket by the caller.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayScaleVesselMapFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'VesselCrewConfiguration', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCrewConfigurations() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCrewConfigurationFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'VesselOMTemplateMapping', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOMTemplateMappings() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselOMTemplateMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewAppraisalQuestionAnswerDetail', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerDetails() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionAnswerDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
		
		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewAppraisalQuestionAnswerList', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerLists() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionAnswerListFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CrewTempDoc', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTempDocs() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// All of these methods are virtual. A derived class may override one to change the
			// filter, and the relation management code in the base class will then use the
			// overridden version.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTempDocFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBAppraisal', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisals() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBAuditEventLog', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventLogs() {
			// Audit event log rows are matched only by VesId. Every event stored against this
			// vessel is returned, with no ordering applied here.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAuditEventLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBTeamBerthAccess', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamBerthAccesses() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamBerthAccessFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBTeamCrewDetail', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamCrewDetails() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamCrewDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBTeamDetail', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamDetails() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamDetailFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBTeamHierarchy', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamHierarchies() {
			// The filter matches hierarchy rows whose own VesId equals this vessel's. It does not
			// walk parent or child links inside the hierarchy.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamHierarchyFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'CRWOBVesselTransactionMapping', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBVesselTransactionMappings() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBVesselTransactionMappingFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DefectAuditLog', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAuditLogs() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Defect audit log rows are selected by the same VesId equality as the other defect
			// relations below. The defect, task and work order sets each come from their own
			// table's VesId column, not through one another.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAuditLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DefectReportWorkOrderHseassessment', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderHseassessments() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderHseassessmentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DefectTaskList', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectTaskLists() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DefectTaskListFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DefectWorkOrder', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Work orders are matched on their own VesId column. A work order is found here only
			// if that column holds this vessel's VesId, whatever other record it is linked to.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocAttachment', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocAttachments() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocAttachmentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocManSubscriptionVessel', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManSubscriptionVessels() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocManSubscriptionVesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocManCloudFile', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFiles() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Each cloud document table, for files, comments, request logs and tags, is filtered
			// on its own VesId. A comment or tag appears for this vessel only when its own row
			// carries the VesId, not through its parent file.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocManCloudFileComment', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocManCloudFileRequestLog', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileRequestLogs() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Request log rows are filtered by vessel only. Every logged request for this vessel's
			// files is returned.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileRequestLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>
		/// Gets the List of all the relation infos to related entities of type 'DocManCloudFileTag', using a relation of type '1:n'. This method is used by the relation management code in the base class.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileTags() {
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileTagFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
	}
}
