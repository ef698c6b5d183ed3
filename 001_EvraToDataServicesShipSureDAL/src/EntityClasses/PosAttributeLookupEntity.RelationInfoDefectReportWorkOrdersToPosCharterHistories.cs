using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSAttributeLookup'. </summary>
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Gets the list of entity collections that are stored as member variables in this entity. Mainly for framework internal use</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectReportWorkOrders);
			toReturn.Add(DefectWorkOrders);
			toReturn.Add(OilGradeTypes);
			toReturn.Add(NoonComments);
			toReturn.Add(NoonCommentCategoryReasons);
			toReturn.Add(PosauditLogs);
			toReturn.Add(PosBunkers);
			toReturn.Add(PosCharterHistories);
			toReturn.Add(Poslists);
			toReturn.Add(PoslistsSource);
			toReturn.Add(Posportevents);
			toReturn.Add(Posportevents_);
			toReturn.Add(PosporteventsEventVerificationStatus);
			toReturn.Add(PosPortEventAttributeDatas);
			toReturn.Add(PosPortEventAttributeDatas1);
			toReturn.Add(PosPortEventAttributeMappings);
			toReturn.Add(PosPortEventAttributeMappings1);
			toReturn.Add(PosportPlanningActivitiesCategory);
			toReturn.Add(PosportPlanningActivitiesStatus);
			toReturn.Add(PosSeaBreaks);
			toReturn.Add(PosSeaBreaks_);
			toReturn.Add(Posseapassages);
			toReturn.Add(PosseapassagesRouteChangeReason);
			toReturn.Add(SeaPassageNoonSynopses);
			toReturn.Add(SeaPassageNoonSynopses_);
			toReturn.Add(VesselPerformanceTrials_);
			toReturn.Add(POSCargoDischargeLoadDetails);
			toReturn.Add(POSCharterConsumptionHistories);
			toReturn.Add(PoscorrectionCargoDischargeSetupCategory);
			toReturn.Add(PoscorrectionCargoDischargeSetupType);
			toReturn.Add(POSCorrectionCargoDischargeSetupAttributes);
			toReturn.Add(POSDigitalNoonVerificationResponses);
			toReturn.Add(PoseventFuelCorrectionAttributeCategory);
			toReturn.Add(PoseventFuelCorrectionAttributesContainerConsumptionType);
			toReturn.Add(PoseventFuelCorrectionAttributesCorrectionType);
			toReturn.Add(PoseventFuelCorrectionAttributesFuelType);
			toReturn.Add(PoseventFuelCorrectionAttributeUnit);
			toReturn.Add(PoseventFuelCorrectionDataCorrectionType);
			toReturn.Add(PoseventFuelCorrectionDataFuelType);
			toReturn.Add(PoseventFuelCorrectionDataReason);
			toReturn.Add(PoseventFuelCorrectionDataUnit);
			toReturn.Add(POSSeaBreakAttributeDatas);
			toReturn.Add(POSSeaPassageExtraInfos);
			toReturn.Add(POSVesselFuelCorrectionTypeMappings);
			toReturn.Add(POSVesselPrimaryCharterDetails);
			toReturn.Add(POSVoyageOrderConsumptions);
			return toReturn;
		}

#if !CF
		/// <summary> Gets the object data for serialization. Used when one of the related entities has to be serialized. Is also available for custom code which needs an object data array for this entity.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_oilGradeTypes", ((_oilGradeTypes!=null) && (_oilGradeTypes.Count>0) && !this.MarkedForDeletion)?_oilGradeTypes:null);
				info.AddValue("_noonComments", ((_noonComments!=null) && (_noonComments.Count>0) && !this.MarkedForDeletion)?_noonComments:null);
				info.AddValue("_noonCommentCategoryReasons", ((_noonCommentCategoryReasons!=null) && (_noonCommentCategoryReasons.Count>0) && !this.MarkedForDeletion)?_noonCommentCategoryReasons:null);
				info.AddValue("_posauditLogs", ((_posauditLogs!=null) && (_posauditLogs.Count>0) && !this.MarkedForDeletion)?_posauditLogs:null);
				info.AddValue("_posBunkers", ((_posBunkers!=null) && (_posBunkers.Count>0) && !this.MarkedForDeletion)?_posBunkers:null);
				info.AddValue("_posCharterHistories", ((_posCharterHistories!=null) && (_posCharterHistories.Count>0) && !this.MarkedForDeletion)?_posCharterHistories:null);
				info.AddValue("_poslists", ((_poslists!=null) && (_poslists.Count>0) && !this.MarkedForDeletion)?_poslists:null);
				info.AddValue("_poslistsSource", ((_poslistsSource!=null) && (_poslistsSource.Count>0) && !this.MarkedForDeletion)?_poslistsSource:null);
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count>0) && !this.MarkedForDeletion)?_posportevents:null);
				info.AddValue("_posportevents_", ((_posportevents_!=null) && (_posportevents_.Count>0) && !this.MarkedForDeletion)?_posportevents_:null);
				info.AddValue("_posporteventsEventVerificationStatus", ((_posporteventsEventVerificationStatus!=null) && (_posporteventsEventVerificationStatus.Count>0) && !this.MarkedForDeletion)?_posporteventsEventVerificationStatus:null);
				info.AddValue("_posPortEventAttributeDatas", ((_posPortEventAttributeDatas!=null) && (_posPortEventAttributeDatas.Count>0) && !this.MarkedForDeletion)?_posPortEventAttributeDatas:null);
				info.AddValue("_posPortEventAttributeDatas1", ((_posPortEventAttributeDatas1!=null) && (_posPortEventAttributeDatas1.Count>0) && !this.MarkedForDeletion)?_posPortEventAttributeDatas1:null);
				info.AddValue("_posPortEventAttributeMappings", ((_posPortEventAttributeMappings!=null) && (_posPortEventAttributeMappings.Count>0) && !this.MarkedForDeletion)?_posPortEventAttributeMappings:null);
				info.AddValue("_posPortEventAttributeMappings1", ((_posPortEventAttributeMappings1!=null) && (_posPortEventAttributeMappings1.Count>0) && !this.MarkedForDeletion)?_posPortEventAttributeMappings1:null);
				info.AddValue("_posportPlanningActivitiesCategory", ((_posportPlanningActivitiesCategory!=null) && (_posportPlanningActivitiesCategory.Count>0) && !this.MarkedForDeletion)?_posportPlanningActivitiesCategory:null);
				info.AddValue("_posportPlanningActivitiesStatus", ((_posportPlanningActivitiesStatus!=null) && (_posportPlanningActivitiesStatus.Count>0) && !this.MarkedForDeletion)?_posportPlanningActivitiesStatus:null);
				info.AddValue("_posSeaBreaks", ((_posSeaBreaks!=null) && (_posSeaBreaks.Count>0) && !this.MarkedForDeletion)?_posSeaBreaks:null);
				info.AddValue("_posSeaBreaks_", ((_posSeaBreaks_!=null) && (_posSeaBreaks_.Count>0) && !this.MarkedForDeletion)?_posSeaBreaks_:null);
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !this.MarkedForDeletion)?_posseapassages:null);
				info.AddValue("_posseapassagesRouteChangeReason", ((_posseapassagesRouteChangeReason!=null) && (_posseapassagesRouteChangeReason.Count>0) && !this.MarkedForDeletion)?_posseapassagesRouteChangeReason:null);
				info.AddValue("_seaPassageNoonSynopses", ((_seaPassageNoonSynopses!=null) && (_seaPassageNoonSynopses.Count>0) && !this.MarkedForDeletion)?_seaPassageNoonSynopses:null);
				info.AddValue("_seaPassageNoonSynopses_", ((_seaPassageNoonSynopses_!=null) && (_seaPassageNoonSynopses_.Count>0) && !this.MarkedForDeletion)?_seaPassageNoonSynopses_:null);
				info.AddValue("_vesselPerformanceTrials_", ((_vesselPerformanceTrials_!=null) && (_vesselPerformanceTrials_.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials_:null);
				info.AddValue("_pOSCargoDischargeLoadDetails", ((_pOSCargoDischargeLoadDetails!=null) && (_pOSCargoDischargeLoadDetails.Count>0) && !this.MarkedForDeletion)?_pOSCargoDischargeLoadDetails:null);
				info.AddValue("_pOSCharterConsumptionHistories", ((_pOSCharterConsumptionHistories!=null) && (_pOSCharterConsumptionHistories.Count>0) && !this.MarkedForDeletion)?_pOSCharterConsumptionHistories:null);
				info.AddValue("_poscorrectionCargoDischargeSetupCategory", ((_poscorrectionCargoDischargeSetupCategory!=null) && (_poscorrectionCargoDischargeSetupCategory.Count>0) && !this.MarkedForDeletion)?_poscorrectionCargoDischargeSetupCategory:null);
				info.AddValue("_poscorrectionCargoDischargeSetupType", ((_poscorrectionCargoDischargeSetupType!=null) && (_poscorrectionCargoDischargeSetupType.Count>0) && !this.MarkedForDeletion)?_poscorrectionCargoDischargeSetupType:null);
				info.AddValue("_pOSCorrectionCargoDischargeSetupAttributes", ((_pOSCorrectionCargoDischargeSetupAttributes!=null) && (_pOSCorrectionCargoDischargeSetupAttributes.Count>0) && !this.MarkedForDeletion)?_pOSCorrectionCargoDischargeSetupAttributes:null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
				info.AddValue("_poseventFuelCorrectionAttributeCategory", ((_poseventFuelCorrectionAttributeCategory!=null) && (_poseventFuelCorrectionAttributeCategory.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionAttributeCategory:null);
				info.AddValue("_poseventFuelCorrectionAttributesContainerConsumptionType", ((_poseventFuelCorrectionAttributesContainerConsumptionType!=null) && (_poseventFuelCorrectionAttributesContainerConsumptionType.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionAttributesContainerConsumptionType:null);
				info.AddValue("_poseventFuelCorrectionAttributesCorrectionType", ((_poseventFuelCorrectionAttributesCorrectionType!=null) && (_poseventFuelCorrectionAttributesCorrectionType.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionAttributesCorrectionType:null);
				info.AddValue("_poseventFuelCorrectionAttributesFuelType", ((_poseventFuelCorrectionAttributesFuelType!=null) && (_poseventFuelCorrectionAttributesFuelType.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionAttributesFuelType:null);
				info.AddValue("_poseventFuelCorrectionAttributeUnit", ((_poseventFuelCorrectionAttributeUnit!=null) && (_poseventFuelCorrectionAttributeUnit.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionAttributeUnit:null);
				info.AddValue("_poseventFuelCorrectionDataCorrectionType", ((_poseventFuelCorrectionDataCorrectionType!=null) && (_poseventFuelCorrectionDataCorrectionType.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionDataCorrectionType:null);
				info.AddValue("_poseventFuelCorrectionDataFuelType", ((_poseventFuelCorrectionDataFuelType!=null) && (_poseventFuelCorrectionDataFuelType.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionDataFuelType:null);
				info.AddValue("_poseventFuelCorrectionDataReason", ((_poseventFuelCorrectionDataReason!=null) && (_poseventFuelCorrectionDataReason.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionDataReason:null);
				info.AddValue("_poseventFuelCorrectionDataUnit", ((_poseventFuelCorrectionDataUnit!=null) && (_poseventFuelCorrectionDataUnit.Count>0) && !this.MarkedForDeletion)?_poseventFuelCorrectionDataUnit:null);
				info.AddValue("_pOSSeaBreakAttributeDatas", ((_pOSSeaBreakAttributeDatas!=null) && (_pOSSeaBreakAttributeDatas.Count>0) && !this.MarkedForDeletion)?_pOSSeaBreakAttributeDatas:null);
				info.AddValue("_pOSSeaPassageExtraInfos", ((_pOSSeaPassageExtraInfos!=null) && (_pOSSeaPassageExtraInfos.Count>0) && !this.MarkedForDeletion)?_pOSSeaPassageExtraInfos:null);
				info.AddValue("_pOSVesselFuelCorrectionTypeMappings", ((_pOSVesselFuelCorrectionTypeMappings!=null) && (_pOSVesselFuelCorrectionTypeMappings.Count>0) && !this.MarkedForDeletion)?_pOSVesselFuelCorrectionTypeMappings:null);
				info.AddValue("_pOSVesselPrimaryCharterDetails", ((_pOSVesselPrimaryCharterDetails!=null) && (_pOSVesselPrimaryCharterDetails.Count>0) && !this.MarkedForDeletion)?_pOSVesselPrimaryCharterDetails:null);
				info.AddValue("_pOSVoyageOrderConsumptions", ((_pOSVoyageOrderConsumptions!=null) && (_pOSVoyageOrderConsumptions.Count>0) && !this.MarkedForDeletion)?_pOSVoyageOrderConsumptions:null);
			}
			base.GetObjectData(info, context);
		}
#endif
 

		/// <summary> Gets all relations of this entity, returned in a list</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: DefectReportWorkOrder_.FK_DefectReportWorkOrder_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: DefectReportWorkOrder, using relation: DefectReportWorkOrder_.FK_DefectReportWorkOrder_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.PlkIdOffHireType, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: DefectWorkOrder_.FK_DefectWorkOrder_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: DefectWorkOrder, using relation: DefectWorkOrder_.FK_DefectWorkOrder_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.PlkIdOffHireType, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: OilGradeType.FK_OilGradeType_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: OilGradeType, using relation: OilGradeType.FK_OilGradeType_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeTypes() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.PlkIdRobType, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: NoonComment.FK_NoonComment_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: NoonComment, using relation: NoonComment.FK_NoonComment_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNoonComments() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentFields.PlkIdComentCategory, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: NoonCommentCategoryReasons.FK_NoonCommentCategoryReasons_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: NoonCommentCategoryReasons, using relation: NoonCommentCategoryReasons.FK_NoonCommentCategoryReasons_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNoonCommentCategoryReasons() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentCategoryReasonsFields.PlkIdNoonCommentCategory, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: Posauditlog.FK_Posauditlog_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: PosAuditLog, using relation: Posauditlog.FK_Posauditlog_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosauditLogs() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAuditLogFields.PlkId, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: POSBunker.FK_POSBunker_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: PosBunker, using relation: POSBunker.FK_POSBunker_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosBunkers() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosBunkerFields.PlkIdBunkerActivtyType, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:n, using relation: POSCharterHistory.FK_POSCharterHistory_POSAttributeLookup. This method will return the relation object, that contains the relation information and predicate expressions, which can be used to filter the related data objects.</summary>
		/// <returns>Relation object based on 1:n for entity: PosCharterHistory, using relation: POSCharterHistory.FK_POSCharterHistory_POSAttributeLookup</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosCharterHistories() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosCharterHistoryFields.PlkId, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}
	}
}
