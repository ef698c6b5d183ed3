///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'. <br/><br/></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity related to the passed fieldname and the other side of that relation. If there's more than one relation possible, bindToEntity 
		/// is used to pick the right relation. If the fieldname is unknown, an empty collection is returned</summary>
		/// <param name="fieldName">Fieldname for which the IEntityRelation object has to be produced</param>
		/// <returns>IEntityRelation which represents the relation asked for</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "DefectAttributeLookup":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdCategory);
					break;
				case "DefectAttributeLookup_":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdImpactOfDefect);
					break;
				case "DefectAttributeLookup__":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdOffhirePeriod);
					break;
				case "DefectAttributeLookup1":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdPriority);
					break;
				case "DefectAttributeLookup2":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdSiteType);
					break;
				case "DefectAttributeLookup3":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdStaffType);
					break;
				case "DefectAttributeLookup4":
					toReturn.Add(Relations.DefectAttributeLookupEntityUsingDalIdStatus);
					break;
				case "PpmJobLayout":
					toReturn.Add(Relations.PpmJobLayoutEntityUsingPjlId);
					break;
				case "Project":
					toReturn.Add(Relations.ProjectEntityUsingPrjId);
					break;
				case "RiskAssessmentArea":
					toReturn.Add(Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdOffHireType);
					break;
				case "SystemAreaSubCategory":
					toReturn.Add(Relations.SystemAreaSubCategoryEntityUsingVsaId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "DefectActionTakens":
					toReturn.Add(Relations.DefectActionTakenEntityUsingDwoId);
					break;
				case "DefectAuditLogs":
					toReturn.Add(Relations.DefectAuditLogEntityUsingDwoId);
					break;
				case "DefectTaskWorkOrders":
					toReturn.Add(Relations.DefectTaskWorkOrderEntityUsingDwoId);
					break;
				case "DefectWorkOrderAccessoryWorks":
					toReturn.Add(Relations.DefectWorkOrderAccessoryWorkEntityUsingDwoId);
					break;
				case "DefectWorkOrderCocDetails":
					toReturn.Add(Relations.DefectWorkOrderCocDetailEntityUsingDwoId);
					break;
				case "DefectWorkOrderDocuments":
					toReturn.Add(Relations.DefectWorkOrderDocumentEntityUsingDwoId);
					break;
				case "DefectWorkOrderRelatedJobs":
					toReturn.Add(Relations.DefectWorkOrderRelatedJobEntityUsingDwoId);
					break;
				case "DefectWorkOrderRequisitions":
					toReturn.Add(Relations.DefectWorkOrderRequisitionEntityUsingDwoId);
					break;
				case "DefectWorkOrderRescheduleds":
					toReturn.Add(Relations.DefectWorkOrderRescheduledEntityUsingDwoId);
					break;
				case "DefectWorkOrderSpecificationDetails":
					toReturn.Add(Relations.DefectWorkOrderSpecificationDetailEntityUsingDwoId);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingDwoId);
					break;
				case "FindingActions":
					toReturn.Add(Relations.FindingActionEntityUsingDwoId);
					break;
				case "InspectionActionLogs":
					toReturn.Add(Relations.InspectionActionLogEntityUsingDwoId);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingDwoId);
					break;
				case "DefectReportWorkOrders":
					toReturn.Add(Relations.DefectReportWorkOrderEntityUsingDwoId);
					break;
				case "WorkOrder":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations of this entity which are of the type 'one way' and hence are stored as FK elements in this entity. During the check, for all
		/// entity references which aren't set, but of which the PK element is set, the reference is fetched using the PK field value and the related entity. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCollectionsWithRelatedItems=0;
			switch(propertyName)
			{
				case null:
					return ((numberOfCollectionsWithRelatedItems > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					this.SetupSyncAccountMaster(relatedEntity);
					break;
				case "CrewRank":
					this.SetupSyncCrewRank(relatedEntity);
					break;
				case "Currency":
					this.SetupSyncCurrency(relatedEntity);
					break;
				case "DefectAttributeLookup":
					this.SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectAttributeLookup_":
					this.SetupSyncDefectAttributeLookup_(relatedEntity);
					break;
				case "DefectAttributeLookup__":
					this.SetupSyncDefectAttributeLookup__(relatedEntity);
					break;
				case "DefectAttributeLookup1":
					this.SetupSyncDefectAttributeLookup1(relatedEntity);
					break;
				case "DefectAttributeLookup2":
					this.SetupSyncDefectAttributeLookup2(relatedEntity);
					break;
				case "DefectAttributeLookup3":
					this.SetupSyncDefectAttributeLookup3(relatedEntity);
					break;
				case "DefectAttributeLookup4":
					this.SetupSyncDefectAttributeLookup4(relatedEntity);
					break;
				case "PpmJobLayout":
					this.SetupSyncPpmJobLayout(relatedEntity);
					break;
				case "Project":
					this.SetupSyncProject(relatedEntity);
					break;
				case "RiskAssessmentArea":
					this.SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "PosAttributeLookup":
					this.SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "SystemAreaSubCategory":
					this.SetupSyncSystemAreaSubCategory(relatedEntity);
					break;
				case "Vesparticular":
					this.SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					this.SetupSyncVesselComponent(relatedEntity);
					break;
				case "DefectActionTakens":
					this.DefectActionTakens.Add((DefectActionTakenEntity)relatedEntity);
					break;
				case "DefectAuditLogs":
					this.DefectAuditLogs.Add((DefectAuditLogEntity)relatedEntity);
					break;
				case "DefectTaskWorkOrders":
					this.DefectTaskWorkOrders.Add((DefectTaskWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrderAccessoryWorks":
					this.DefectWorkOrderAccessoryWorks.Add((DefectWorkOrderAccessoryWorkEntity)relatedEntity);
					break;
				case "DefectWorkOrderCocDetails":
					this.DefectWorkOrderCocDetails.Add((DefectWorkOrderCocDetailEntity)relatedEntity);
					break;
				case "DefectWorkOrderDocuments":
					this.DefectWorkOrderDocuments.Add((DefectWorkOrderDocumentEntity)relatedEntity);
					break;
				case "DefectWorkOrderRelatedJobs":
					this.DefectWorkOrderRelatedJobs.Add((DefectWorkOrderRelatedJobEntity)relatedEntity);
					break;
				case "DefectWorkOrderRequisitions":
					this.DefectWorkOrderRequisitions.Add((DefectWorkOrderRequisitionEntity)relatedEntity);
					break;
				case "DefectWorkOrderRescheduleds":
					this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "DefectWorkOrderSpecificationDetails":
					this.DefectWorkOrderSpecificationDetails.Add((DefectWorkOrderSpecificationDetailEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "FindingActions":
					this.FindingActions.Add((FindingActionEntity)relatedEntity);
					break;
				case "InspectionActionLogs":
					this.InspectionActionLogs.Add((InspectionActionLogEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				case "DefectReportWorkOrders":
					this.SetupSyncDefectReportWorkOrders(relatedEntity);
					break;
				case "WorkOrder":
					this.SetupSyncWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "DefectAttributeLookup":
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectAttributeLookup_":
					DesetupSyncDefectAttributeLookup_(false, true);
					break;
				case "DefectAttributeLookup__":
					DesetupSyncDefectAttributeLookup__(false, true);
					break;
				case "DefectAttributeLookup1":
					DesetupSyncDefectAttributeLookup1(false, true);
					break;
				case "DefectAttributeLookup2":
					DesetupSyncDefectAttributeLookup2(false, true);
					break;
				case "DefectAttributeLookup3":
					DesetupSyncDefectAttributeLookup3(false, true);
					break;
				case "DefectAttributeLookup4":
					DesetupSyncDefectAttributeLookup4(false, true);
					break;
				case "PpmJobLayout":
					DesetupSyncPpmJobLayout(false, true);
					break;
				case "Project":
					DesetupSyncProject(false, true);
					break;
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "SystemAreaSubCategory":
					DesetupSyncSystemAreaSubCategory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "DefectActionTakens":
					this.PerformRelatedEntityRemoval(this.DefectActionTakens, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectAuditLogs":
					this.PerformRelatedEntityRemoval(this.DefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectTaskWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectTaskWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderAccessoryWorks":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderAccessoryWorks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderCocDetails":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderCocDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderDocuments":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRelatedJobs":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderRelatedJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRequisitions":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderRequisitions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderRescheduleds":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrderSpecificationDetails":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrderSpecificationDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FindingActions":
					this.PerformRelatedEntityRemoval(this.FindingActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionActionLogs":
					this.PerformRelatedEntityRemoval(this.InspectionActionLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					this.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrders":
					DesetupSyncDefectReportWorkOrders(false, true);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, with a direction of the relation towards the related entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_defectReportWorkOrders!=null)
			{
				toReturn.Add(_defectReportWorkOrders);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have a relation to this entity, with a direction towards this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectAttributeLookup_!=null)
			{
				toReturn.Add(_defectAttributeLookup_);
			}
			if(_defectAttributeLookup__!=null)
			{
				toReturn.Add(_defectAttributeLookup__);
			}
			if(_defectAttributeLookup1!=null)
			{
				toReturn.Add(_defectAttributeLookup1);
			}
			if(_defectAttributeLookup2!=null)
			{
				toReturn.Add(_defectAttributeLookup2);
			}
			if(_defectAttributeLookup3!=null)
			{
				toReturn.Add(_defectAttributeLookup3);
			}
			if(_defectAttributeLookup4!=null)
			{
				toReturn.Add(_defectAttributeLookup4);
			}
			if(_ppmJobLayout!=null)
			{
				toReturn.Add(_ppmJobLayout);
			}
			if(_project!=null)
			{
				toReturn.Add(_project);
			}
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_systemAreaSubCategory!=null)
			{
				toReturn.Add(_systemAreaSubCategory);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities to this entity, with a direction towards this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectActionTakens);
			toReturn.Add(DefectAuditLogs);
			toReturn.Add(DefectTaskWorkOrders);
			toReturn.Add(DefectWorkOrderAccessoryWorks);
			toReturn.Add(DefectWorkOrderCocDetails);
			toReturn.Add(DefectWorkOrderDocuments);
			toReturn.Add(DefectWorkOrderRelatedJobs);
			toReturn.Add(DefectWorkOrderRequisitions);
			toReturn.Add(DefectWorkOrderRescheduleds);
			toReturn.Add(DefectWorkOrderSpecificationDetails);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(FindingActions);
			toReturn.Add(InspectionActionLogs);
			toReturn.Add(InspectionFindings);
			return toReturn;
		}

#if !CF
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_defectActionTakens", ((_defectActionTakens!=null) && (_defectActionTakens.Count>0) && !this.MarkedForDeletion) ? _defectActionTakens : null);
				info.AddValue("_defectAuditLogs", ((_defectAuditLogs!=null) && (_defectAuditLogs.Count>0) && !this.MarkedForDeletion) ? _defectAuditLogs : null);
				info.AddValue("_defectTaskWorkOrders", ((_defectTaskWorkOrders!=null) && (_defectTaskWorkOrders.Count>0) && !this.MarkedForDeletion) ? _defectTaskWorkOrders : null);
				info.AddValue("_defectWorkOrderAccessoryWorks", ((_defectWorkOrderAccessoryWorks!=null) && (_defectWorkOrderAccessoryWorks.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderAccessoryWorks : null);
				info.AddValue("_defectWorkOrderCocDetails", ((_defectWorkOrderCocDetails!=null) && (_defectWorkOrderCocDetails.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderCocDetails : null);
				info.AddValue("_defectWorkOrderDocuments", ((_defectWorkOrderDocuments!=null) && (_defectWorkOrderDocuments.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderDocuments : null);
				info.AddValue("_defectWorkOrderRelatedJobs", ((_defectWorkOrderRelatedJobs!=null) && (_defectWorkOrderRelatedJobs.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderRelatedJobs : null);
				info.AddValue("_defectWorkOrderRequisitions", ((_defectWorkOrderRequisitions!=null) && (_defectWorkOrderRequisitions.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderRequisitions : null);
				info.AddValue("_defectWorkOrderRescheduleds", ((_defectWorkOrderRescheduleds!=null) && (_defectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderRescheduleds : null);
				info.AddValue("_defectWorkOrderSpecificationDetails", ((_defectWorkOrderSpecificationDetails!=null) && (_defectWorkOrderSpecificationDetails.Count>0) && !this.MarkedForDeletion) ? _defectWorkOrderSpecificationDetails : null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrders : null);
				info.AddValue("_findingActions", ((_findingActions!=null) && (_findingActions.Count>0) && !this.MarkedForDeletion) ? _findingActions : null);
				info.AddValue("_inspectionActionLogs", ((_inspectionActionLogs!=null) && (_inspectionActionLogs.Count>0) && !this.MarkedForDeletion) ? _inspectionActionLogs : null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion) ? _inspectionFindings : null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectAttributeLookup_", (!this.MarkedForDeletion?_defectAttributeLookup_:null));
				info.AddValue("_defectAttributeLookup__", (!this.MarkedForDeletion?_defectAttributeLookup__:null));
				info.AddValue("_defectAttributeLookup1", (!this.MarkedForDeletion?_defectAttributeLookup1:null));
				info.AddValue("_defectAttributeLookup2", (!this.MarkedForDeletion?_defectAttributeLookup2:null));
				info.AddValue("_defectAttributeLookup3", (!this.MarkedForDeletion?_defectAttributeLookup3:null));
				info.AddValue("_defectAttributeLookup4", (!this.MarkedForDeletion?_defectAttributeLookup4:null));
				info.AddValue("_ppmJobLayout", (!this.MarkedForDeletion?_ppmJobLayout:null));
				info.AddValue("_project", (!this.MarkedForDeletion?_project:null));
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_systemAreaSubCategory", (!this.MarkedForDeletion?_systemAreaSubCategory:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_defectReportWorkOrders", (!this.MarkedForDeletion?_defectReportWorkOrders:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
			}

			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary>Creates a new PredicateExpression which extracts the contained filter predicate from the subclass specific
		/// UniqueConstraint. It will create a value type which is a copy of the actual value inside the entity, and a PredicateExpression which
		/// filters on the value type object as a parameter.</summary>
		/// <returns>PredicateExpression with a filter which filters on the contents of the specific UniqueConstraint object</returns>
		public IPredicateExpression ConstructFilterForUCPwoId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add((DefectWorkOrderFields.PwoId == this.Fields.GetCurrentValue((int)DefectWorkOrderFieldIndex.PwoId)));
			return filter;
		}
#if !CF
		/// <summary>This method returns all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderRelations().GetAllRelations();
		}
#endif
	}
}
