using System;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

// __LLBLGENPRO_USER_CODE_REGION_END
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JsaJobDetail'.<br/><br/></summary>
	[Serializable]
	public class JsaJobDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders;
		private EntityCollection<JsaAttributeDetailEntity> _jsaAttributeDetails;
		private EntityCollection<JsaAuditEventLogEntity> _jsaAuditEventLogs;
		private EntityCollection<JsaComponentDetailEntity> _jsaComponentDetails;
		private EntityCollection<JsaCrewListEntity> _jsaCrewLists;
		private EntityCollection<JsaDocumentEntity> _jsaDocuments;
		private EntityCollection<JsaHazardEntity> _jsaHazards;
		private EntityCollection<JSAJobApproverDetailEntity> _jSAJobApproverDetails;
		private EntityCollection<JsaJobDetailExtensionEntity> _jsaJobDetailExtensions;
		private EntityCollection<JsaRiskAssessmentEntity> _jsaRiskAssessments;
		private EntityCollection<JsaTaskBreakDownEntity> _jsaTaskBreakDowns;
		private EntityCollection<PPMRescheduleLinkedWorkOrderEntity> _pPMRescheduleLinkedWorkOrders;
		private EntityCollection<WorkOrderEntity> _workOrders;
		private EntityCollection<WorkOrderHistoryEntity> _workOrderHistories;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPersonalDetailEntity _crewPersonalDetailWorkAuthority;
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRankWorkAuthority;
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTempWorkAuthority;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static JsaJobDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START ValidationRulesContainer
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public JsaJobDetailEntity() : base("JsaJobDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaJobDetailEntity(IEntityFields2 fields) : base("JsaJobDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaJobDetailEntity</param>
		public JsaJobDetailEntity(IValidator validator) : base("JsaJobDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="jjdId">PK value for JsaJobDetail which data should be fetched into this JsaJobDetail object</param>
		public JsaJobDetailEntity(System.String jjdId) : base("JsaJobDetailEntity")
		{
			InitClassEmpty(null, null);
			JjdId = jjdId;
		}

		/// <summary> CTor</summary>
		/// <param name="jjdId">PK value for JsaJobDetail which data should be fetched into this JsaJobDetail object</param>
		/// <param name="validator">The custom validator object for this JsaJobDetailEntity</param>
		public JsaJobDetailEntity(System.String jjdId, IValidator validator) : base("JsaJobDetailEntity")
		{
			InitClassEmpty(validator, null);
			JjdId = jjdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaJobDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run when deserialising through this constructor's base
			// chain, so the rule set is recreated here. Without this line ValidateThis would throw
			// on a null dictionary. Rules registered before serialisation are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the base class restores related data itself. The named values read
			// below exist only when GetObjectData wrote them in the same non-Fast mode, so both
			// sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				_jsaAttributeDetails = (EntityCollection<JsaAttributeDetailEntity>)info.GetValue("_jsaAttributeDetails", typeof(EntityCollection<JsaAttributeDetailEntity>));
				_jsaAuditEventLogs = (EntityCollection<JsaAuditEventLogEntity>)info.GetValue("_jsaAuditEventLogs", typeof(EntityCollection<JsaAuditEventLogEntity>));
				_jsaComponentDetails = (EntityCollection<JsaComponentDetailEntity>)info.GetValue("_jsaComponentDetails", typeof(EntityCollection<JsaComponentDetailEntity>));
				_jsaCrewLists = (EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EntityCollection<JsaCrewListEntity>));
				_jsaDocuments = (EntityCollection<JsaDocumentEntity>)info.GetValue("_jsaDocuments", typeof(EntityCollection<JsaDocumentEntity>));
				_jsaHazards = (EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EntityCollection<JsaHazardEntity>));
				_jSAJobApproverDetails = (EntityCollection<JSAJobApproverDetailEntity>)info.GetValue("_jSAJobApproverDetails", typeof(EntityCollection<JSAJobApproverDetailEntity>));
				_jsaJobDetailExtensions = (EntityCollection<JsaJobDetailExtensionEntity>)info.GetValue("_jsaJobDetailExtensions", typeof(EntityCollection<JsaJobDetailExtensionEntity>));
				_jsaRiskAssessments = (EntityCollection<JsaRiskAssessmentEntity>)info.GetValue("_jsaRiskAssessments", typeof(EntityCollection<JsaRiskAssessmentEntity>));
				_jsaTaskBreakDowns = (EntityCollection<JsaTaskBreakDownEntity>)info.GetValue("_jsaTaskBreakDowns", typeof(EntityCollection<JsaTaskBreakDownEntity>));
				_pPMRescheduleLinkedWorkOrders = (EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)info.GetValue("_pPMRescheduleLinkedWorkOrders", typeof(EntityCollection<PPMRescheduleLinkedWorkOrderEntity>));
				_workOrders = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EntityCollection<WorkOrderEntity>));
				_workOrderHistories = (EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(EntityCollection<WorkOrderHistoryEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// Event handlers are not serialised, so the AfterSave hook on each related entity
				// is attached again here after it is read back.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailWorkAuthority = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetailWorkAuthority", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetailWorkAuthority!=null)
				{
					_crewPersonalDetailWorkAuthority.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankWorkAuthority = (CrewRankEntity)info.GetValue("_crewRankWorkAuthority", typeof(CrewRankEntity));
				if(_crewRankWorkAuthority!=null)
				{
					_crewRankWorkAuthority.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(_jsaAttributeLookup!=null)
				{
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTempWorkAuthority = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTempWorkAuthority", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTempWorkAuthority!=null)
				{
					_crewPersonalDetailsTempWorkAuthority.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after every related member is restored, so the fix-up sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unseted, the other side too (if any). </summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A changed foreign key field breaks the link to the related entity that no longer
			// matches it. The FK value is not reset, because the caller has just set it.
			switch((JsaJobDetailFieldIndex)fieldIndex)
			{
				case JsaJobDetailFieldIndex.CrwId:
					// Passing true, false signals the old related entity to drop this one from its
					// collection, while keeping the new key value.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case JsaJobDetailFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case JsaJobDetailFieldIndex.CrwIdTpWorkAuthority:
					DesetupSyncCrewPersonalDetailsTempWorkAuthority(true, false);
					break;
				case JsaJobDetailFieldIndex.CrwIdWorkAuthority:
					DesetupSyncCrewPersonalDetailWorkAuthority(true, false);
					break;
				case JsaJobDetailFieldIndex.JslIdStatus:
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case JsaJobDetailFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case JsaJobDetailFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case JsaJobDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case JsaJobDetailFieldIndex.RnkIdWorkAuthority:
					DesetupSyncCrewRankWorkAuthority(true, false);
					break;
				case JsaJobDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys are handled by the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Entries are keyed by navigator name. A name not listed here goes to
			// OnSetRelatedEntityProperty instead of being ignored.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetailWorkAuthority":
					CrewPersonalDetailWorkAuthority = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankWorkAuthority":
					CrewRankWorkAuthority = (CrewRankEntity)entity;
					break;
				case "JsaAttributeLookup":
					JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "RiskAssessmentArea":
					RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					VesselComponent = (VesselComponentEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "CrewPersonalDetailsTempWorkAuthority":
					CrewPersonalDetailsTempWorkAuthority = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "DefectReportWorkOrders":
					// Collection navigators append the entity rather than replace it, so repeated
					// prefetch calls build up the list.
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "JsaAttributeDetails":
					this.JsaAttributeDetails.Add((JsaAttributeDetailEntity)entity);
					break;
				case "JsaAuditEventLogs":
					this.JsaAuditEventLogs.Add((JsaAuditEventLogEntity)entity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)entity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)entity);
					break;
				case "JsaDocuments":
					this.JsaDocuments.Add((JsaDocumentEntity)entity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				case "JSAJobApproverDetails":
					this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)entity);
					break;
				case "JsaJobDetailExtensions":
					this.JsaJobDetailExtensions.Add((JsaJobDetailExtensionEntity)entity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)entity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)entity);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				default:
					{
						this.OnSetRelatedEntityProperty(propertyName, entity);
					}
				break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the name specified. This method doesn't do any recursion.</summary>
		/// <param name="fieldName">Name of the field for which to collect relations info</param>
		/// <returns>Collection with relations to other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return JsaJobDetailEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the field with the name specified. This method doesn't do any recursion.</summary>
		/// <param name="fieldName">Name of the field for which to collect relations info</param>
		/// <returns>Collection with relations to other entities</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each navigator name maps to exactly one relation. An unknown name returns an empty
			// collection, which would make the [0] index in the prefetch path getters throw.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPersonalDetailWorkAuthority":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdWorkAuthority);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankWorkAuthority":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdWorkAuthority);
					break;
				case "JsaAttributeLookup":
					toReturn.Add(Relations.JsaAttributeLookupEntityUsingJslIdStatus);
					break;
				case "RiskAssessmentArea":
					toReturn.Add(Relations.RiskAssessmentAreaEntityUsingNtyId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "CrewPersonalDetailsTempWorkAuthority":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthority);
					break;
				case "DefectReportWorkOrders":
					toReturn.Add(Relations.DefectReportWorkOrderEntityUsingJjdId);
					break;
				case "JsaAttributeDetails":
					toReturn.Add(Relations.JsaAttributeDetailEntityUsingJjdId);
					break;
				case "JsaAuditEventLogs":
					toReturn.Add(Relations.JsaAuditEventLogEntityUsingJjdId);
					break;
				case "JsaComponentDetails":
					toReturn.Add(Relations.JsaComponentDetailEntityUsingJjdId);
					break;
				case "JsaCrewLists":
					toReturn.Add(Relations.JsaCrewListEntityUsingJjdId);
					break;
				case "JsaDocuments":
					toReturn.Add(Relations.JsaDocumentEntityUsingJjdId);
					break;
				case "JsaHazards":
					toReturn.Add(Relations.JsaHazardEntityUsingJjdId);
					break;
				case "JSAJobApproverDetails":
					toReturn.Add(Relations.JSAJobApproverDetailEntityUsingJjdId);
					break;
				case "JsaJobDetailExtensions":
					toReturn.Add(Relations.JsaJobDetailExtensionEntityUsingJjdId);
					break;
				case "JsaRiskAssessments":
					toReturn.Add(Relations.JsaRiskAssessmentEntityUsingJjdId);
					break;
				case "JsaTaskBreakDowns":
					toReturn.Add(Relations.JsaTaskBreakDownEntityUsingJjdId);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					toReturn.Add(Relations.PPMRescheduleLinkedWorkOrderEntityUsingJjdId);
					break;
				case "WorkOrders":
					toReturn.Add(Relations.WorkOrderEntityUsingJjdId);
					break;
				case "WorkOrderHistories":
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingJjdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one way relations to see if the entity specified by propertyName is still referenced by any other entity.</summary>
		/// <param name="propertyName">Property name in this entity which points to the entity specified by entityToCheck</param>
		/// <returns>true if the entity specified by propertyName is still referenced</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsNotMet = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared, so the count stays 0 and the answer comes
					// from the base class alone.
					return (numberOfRelationsNotMet > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPersonalDetailWorkAuthority":
					SetupSyncCrewPersonalDetailWorkAuthority(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankWorkAuthority":
					SetupSyncCrewRankWorkAuthority(relatedEntity);
					break;
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "CrewPersonalDetailsTempWorkAuthority":
					SetupSyncCrewPersonalDetailsTempWorkAuthority(relatedEntity);
					break;
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "JsaAttributeDetails":
					this.JsaAttributeDetails.Add((JsaAttributeDetailEntity)relatedEntity);
					break;
				case "JsaAuditEventLogs":
					this.JsaAuditEventLogs.Add((JsaAuditEventLogEntity)relatedEntity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "JsaDocuments":
					this.JsaDocuments.Add((JsaDocumentEntity)relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				case "JSAJobApproverDetails":
					this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)relatedEntity);
					break;
				case "JsaJobDetailExtensions":
					this.JsaJobDetailExtensions.Add((JsaJobDetailExtensionEntity)relatedEntity);
					break;
				case "JsaRiskAssessments":
					this.JsaRiskAssessments.Add((JsaRiskAssessmentEntity)relatedEntity);
					break;
				case "JsaTaskBreakDowns":
					this.JsaTaskBreakDowns.Add((JsaTaskBreakDownEntity)relatedEntity);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="fieldName"></param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Passing false, true clears the foreign key field as well, without calling
					// back to the related entity that started the removal.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPersonalDetailWorkAuthority":
					DesetupSyncCrewPersonalDetailWorkAuthority(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankWorkAuthority":
					DesetupSyncCrewRankWorkAuthority(false, true);
					break;
				case "JsaAttributeLookup":
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "RiskAssessmentArea":
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "CrewPersonalDetailsTempWorkAuthority":
					DesetupSyncCrewPersonalDetailsTempWorkAuthority(false, true);
					break;
				case "DefectReportWorkOrders":
					// The signal flag is passed through, so the caller decides whether the removed
					// child is told about it.
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaAttributeDetails":
					base.PerformRelatedEntityRemoval(this.JsaAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.JsaAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaComponentDetails":
					base.PerformRelatedEntityRemoval(this.JsaComponentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewLists":
					base.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaDocuments":
					base.PerformRelatedEntityRemoval(this.JsaDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaHazards":
					base.PerformRelatedEntityRemoval(this.JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JSAJobApproverDetails":
					base.PerformRelatedEntityRemoval(this.JSAJobApproverDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetailExtensions":
					base.PerformRelatedEntityRemoval(this.JsaJobDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaRiskAssessments":
					base.PerformRelatedEntityRemoval(this.JsaRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaTaskBreakDowns":
					base.PerformRelatedEntityRemoval(this.JsaTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					base.PerformRelatedEntityRemoval(this.PPMRescheduleLinkedWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					base.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistories":
					base.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a collection of all entities which are depending on this entity via an FK referential constraint. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list. Children are reached through the member collections instead,
			// and the collection remarks note the database does not enforce these links.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities which this entity depends on via an FK referential constraint. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Parent entities are returned so they are saved before this one and the foreign key
			// values exist first. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPersonalDetailWorkAuthority!=null)
			{
				toReturn.Add(_crewPersonalDetailWorkAuthority);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankWorkAuthority!=null)
			{
				toReturn.Add(_crewRankWorkAuthority);
			}
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			if(_crewPersonalDetailsTempWorkAuthority!=null)
			{
				toReturn.Add(_crewPersonalDetailsTempWorkAuthority);
			}

			return toReturn;
		}
				
		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used here, so each collection is created if it does not exist yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectReportWorkOrders);
			toReturn.Add(JsaAttributeDetails);
			toReturn.Add(JsaAuditEventLogs);
			toReturn.Add(JsaComponentDetails);
			toReturn.Add(JsaCrewLists);
			toReturn.Add(JsaDocuments);
			toReturn.Add(JsaHazards);
			toReturn.Add(JSAJobApproverDetails);
			toReturn.Add(JsaJobDetailExtensions);
			toReturn.Add(JsaRiskAssessments);
			toReturn.Add(JsaTaskBreakDowns);
			toReturn.Add(PPMRescheduleLinkedWorkOrders);
			toReturn.Add(WorkOrders);
			toReturn.Add(WorkOrderHistories);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. Otherwise null is written, and the matching getter creates an
				// empty collection on demand after deserialising.
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_jsaAttributeDetails", ((_jsaAttributeDetails!=null) && (_jsaAttributeDetails.Count>0) && !this.MarkedForDeletion)?_jsaAttributeDetails:null);
				info.AddValue("_jsaAuditEventLogs", ((_jsaAuditEventLogs!=null) && (_jsaAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_jsaAuditEventLogs:null);
				info.AddValue("_jsaComponentDetails", ((_jsaComponentDetails!=null) && (_jsaComponentDetails.Count>0) && !this.MarkedForDeletion)?_jsaComponentDetails:null);
				info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion)?_jsaCrewLists:null);
				info.AddValue("_jsaDocuments", ((_jsaDocuments!=null) && (_jsaDocuments.Count>0) && !this.MarkedForDeletion)?_jsaDocuments:null);
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion)?_jsaHazards:null);
				info.AddValue("_jSAJobApproverDetails", ((_jSAJobApproverDetails!=null) && (_jSAJobApproverDetails.Count>0) && !this.MarkedForDeletion)?_jSAJobApproverDetails:null);
				info.AddValue("_jsaJobDetailExtensions", ((_jsaJobDetailExtensions!=null) && (_jsaJobDetailExtensions.Count>0) && !this.MarkedForDeletion)?_jsaJobDetailExtensions:null);
				info.AddValue("_jsaRiskAssessments", ((_jsaRiskAssessments!=null) && (_jsaRiskAssessments.Count>0) && !this.MarkedForDeletion)?_jsaRiskAssessments:null);
				info.AddValue("_jsaTaskBreakDowns", ((_jsaTaskBreakDowns!=null) && (_jsaTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_jsaTaskBreakDowns:null);
				info.AddValue("_pPMRescheduleLinkedWorkOrders", ((_pPMRescheduleLinkedWorkOrders!=null) && (_pPMRescheduleLinkedWorkOrders.Count>0) && !this.MarkedForDeletion)?_pPMRescheduleLinkedWorkOrders:null);
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				info.AddValue("_workOrderHistories", ((_workOrderHistories!=null) && (_workOrderHistories.Count>0) && !this.MarkedForDeletion)?_workOrderHistories:null);
				// Single related entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted entity does not carry its references across.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPersonalDetailWorkAuthority", (!this.MarkedForDeletion?_crewPersonalDetailWorkAuthority:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankWorkAuthority", (!this.MarkedForDeletion?_crewRankWorkAuthority:null));
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_crewPersonalDetailsTempWorkAuthority", (!this.MarkedForDeletion?_crewPersonalDetailsTempWorkAuthority:null));
			}
			// The base data is written last, after the member values it does not know about.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the JsaJobDetailEntity</summary>
		/// <returns>A list of all relations of the JsaJobDetailEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaJobDetailRelations().GetAllRelations();
		}

		/// <summary>Adds the member entity collections with their name to the collectionsQueue, for recursive saving. Override in derived classes to add the collections of that derived class as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of these calls must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue exactly. Dequeue order is positional, and a
			// mismatch would cast the wrong collection and throw.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Raw fields are used here, so collections never created are queued as null and are
			// not created for the save.
			collectionsQueue.Enqueue(_defectReportWorkOrders);
			collectionsQueue.Enqueue(_jsaAttributeDetails);
			collectionsQueue.Enqueue(_jsaAuditEventLogs);
			collectionsQueue.Enqueue(_jsaComponentDetails);
			collectionsQueue.Enqueue(_jsaCrewLists);
			collectionsQueue.Enqueue(_jsaDocuments);
			collectionsQueue.Enqueue(_jsaHazards);
			collectionsQueue.Enqueue(_jSAJobApproverDetails);
			collectionsQueue.Enqueue(_jsaJobDetailExtensions);
			collectionsQueue.Enqueue(_jsaRiskAssessments);
			collectionsQueue.Enqueue(_jsaTaskBreakDowns);
			collectionsQueue.Enqueue(_pPMRescheduleLinkedWorkOrders);
			collectionsQueue.Enqueue(_workOrders);
			collectionsQueue.Enqueue(_workOrderHistories);
		}
		
		/// <summary>Gets from the queue the member entity collections with their name, for recursive saving. Override in derived classes to get the collections of that derived class as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are taken first, mirroring the order in which they were enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_jsaAttributeDetails = (EntityCollection<JsaAttributeDetailEntity>)collectionsQueue.Dequeue();
			_jsaAuditEventLogs = (EntityCollection<JsaAuditEventLogEntity>)collectionsQueue.Dequeue();
			_jsaComponentDetails = (EntityCollection<JsaComponentDetailEntity>)collectionsQueue.Dequeue();
			_jsaCrewLists = (EntityCollection<JsaCrewListEntity>)collectionsQueue.Dequeue();
			_jsaDocuments = (EntityCollection<JsaDocumentEntity>)collectionsQueue.Dequeue();
			_jsaHazards = (EntityCollection<JsaHazardEntity>)collectionsQueue.Dequeue();
			_jSAJobApproverDetails = (EntityCollection<JSAJobApproverDetailEntity>)collectionsQueue.Dequeue();
			_jsaJobDetailExtensions = (EntityCollection<JsaJobDetailExtensionEntity>)collectionsQueue.Dequeue();
			_jsaRiskAssessments = (EntityCollection<JsaRiskAssessmentEntity>)collectionsQueue.Dequeue();
			_jsaTaskBreakDowns = (EntityCollection<JsaTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_pPMRescheduleLinkedWorkOrders = (EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)collectionsQueue.Dequeue();
			_workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_workOrderHistories = (EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
		}




		/// <summary>Determines whether this entity has the member entity collections which are filled. This can be used by a suprise-fetch initiator.</summary>
		/// <returns>true if at least one member collection is filled with entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as present once it has been created, even if it is empty,
			// despite the doc comment saying populated.
			toReturn |= _defectReportWorkOrders != null;
			toReturn |= _jsaAttributeDetails != null;
			toReturn |= _jsaAuditEventLogs != null;
			toReturn |= _jsaComponentDetails != null;
			toReturn |= _jsaCrewLists != null;
			toReturn |= _jsaDocuments != null;
			toReturn |= _jsaHazards != null;
			toReturn |= _jSAJobApproverDetails != null;
			toReturn |= _jsaJobDetailExtensions != null;
			toReturn |= _jsaRiskAssessments != null;
			toReturn |= _jsaTaskBreakDowns != null;
			toReturn |= _pPMRescheduleLinkedWorkOrders != null;
			toReturn |= _workOrders != null;
			toReturn |= _workOrderHistories != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue for data fetch. If a recursive type hierarchy, it enqueues the collections of the base class as well.</summary>
		/// <param name="collectionsQueue">The queue to fill with collections.</param>
		/// <param name="requiredQueue">Queue with booleans, which indicate whether the collection has to be fetched. Has to have the same amount of elements as collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each flag in requiredQueue is matched to one collection by position, 14 in all after
			// the base class. Queues of different lengths put collections in the wrong places or
			// make Dequeue throw.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaComponentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaComponentDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JSAJobApproverDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAJobApproverDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaJobDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRescheduleLinkedWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRescheduleLinkedWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, by name. This is used by all generated getMultiManyToOne methods to restore already fetched related entities refetches in the same
		/// instance</summary>
		/// <returns>A Dictionary with per name (key) a Dictionary (value) of pkvalues-entity pairs</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null members are added too, so every key exists in the result whether or not the
			// navigator was loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPersonalDetailWorkAuthority", _crewPersonalDetailWorkAuthority);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRankWorkAuthority", _crewRankWorkAuthority);
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("CrewPersonalDetailsTempWorkAuthority", _crewPersonalDetailsTempWorkAuthority);
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("JsaAttributeDetails", _jsaAttributeDetails);
			toReturn.Add("JsaAuditEventLogs", _jsaAuditEventLogs);
			toReturn.Add("JsaComponentDetails", _jsaComponentDetails);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("JsaDocuments", _jsaDocuments);
			toReturn.Add("JsaHazards", _jsaHazards);
			toReturn.Add("JSAJobApproverDetails", _jSAJobApproverDetails);
			toReturn.Add("JsaJobDetailExtensions", _jsaJobDetailExtensions);
			toReturn.Add("JsaRiskAssessments", _jsaRiskAssessments);
			toReturn.Add("JsaTaskBreakDowns", _jsaTaskBreakDowns);
			toReturn.Add("PPMRescheduleLinkedWorkOrders", _pPMRescheduleLinkedWorkOrders);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("WorkOrderHistories", _workOrderHistories);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs before the user region and before OnInitClassMembersComplete, so injected
			// members can be used in both.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once in the static constructor. Each field gets its own empty dictionary, and
			// the outer dictionaries are shared by every instance.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTpWorkAuthority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdWorkAuthority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdControlMeasureAcknowledgedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdControlMeasureAcknowledgedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdControlMeasureAcknowledgementDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdEndDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdIsCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdIsRaAdequatelyDefined", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdIsWorkAuthorityWithResponsiblePerson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdMeetingDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdOfficeComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdStartDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdWorkAuthority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}





		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The property-changed handler is detached and the relation's back-link,
			// "JsaJobDetails", is removed. The field is nulled only afterwards, because the base
			// call needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This avoids tearing down and rebuilding
			// the link, which would also reset the foreign key.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The previous entity is unlinked with its foreign key reset before the new one is
				// attached. The attach step then copies the new key in.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewPersonalDetail</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetailWorkAuthority</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailWorkAuthority(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-link name differs from the main relation. The same parent type links back
			// through "JsaJobDetailsWorkAuthority" for the work-authority role.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailWorkAuthority, new PropertyChangedEventHandler( OnCrewPersonalDetailWorkAuthorityPropertyChanged ), "CrewPersonalDetailWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailEntityUsingCrwIdWorkAuthorityStatic, true, signalRelatedEntity, "JsaJobDetailsWorkAuthority", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.CrwIdWorkAuthority } );
			_crewPersonalDetailWorkAuthority = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailWorkAuthority</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailWorkAuthority(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailWorkAuthority!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailWorkAuthority(true, true);
				_crewPersonalDetailWorkAuthority = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailWorkAuthority, new PropertyChangedEventHandler( OnCrewPersonalDetailWorkAuthorityPropertyChanged ), "CrewPersonalDetailWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailEntityUsingCrwIdWorkAuthorityStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewPersonalDetailWorkAuthority</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewPersonalDetailWorkAuthorityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewRank</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRankWorkAuthority</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankWorkAuthority(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankWorkAuthority, new PropertyChangedEventHandler( OnCrewRankWorkAuthorityPropertyChanged ), "CrewRankWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewRankEntityUsingRnkIdWorkAuthorityStatic, true, signalRelatedEntity, "JsaJobDetailsWorkAuthority", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.RnkIdWorkAuthority } );
			_crewRankWorkAuthority = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankWorkAuthority</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankWorkAuthority(IEntityCore relatedEntity)
		{
			if(_crewRankWorkAuthority!=relatedEntity)
			{		
				DesetupSyncCrewRankWorkAuthority(true, true);
				_crewRankWorkAuthority = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankWorkAuthority, new PropertyChangedEventHandler( OnCrewRankWorkAuthorityPropertyChanged ), "CrewRankWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewRankEntityUsingRnkIdWorkAuthorityStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewRankWorkAuthority</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewRankWorkAuthorityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.JsaAttributeLookupEntityUsingJslIdStatusStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.JslIdStatus } );
			_jsaAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			if(_jsaAttributeLookup!=relatedEntity)
			{		
				DesetupSyncJsaAttributeLookup(true, true);
				_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.JsaAttributeLookupEntityUsingJslIdStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _jsaAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnJsaAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _riskAssessmentArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _riskAssessmentArea</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnRiskAssessmentAreaPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _vessel</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _vesselComponent</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnVesselComponentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "JsaJobDetails", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewPersonalDetailsTemp</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetailsTempWorkAuthority</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTempWorkAuthority(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTempWorkAuthority, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempWorkAuthorityPropertyChanged ), "CrewPersonalDetailsTempWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthorityStatic, true, signalRelatedEntity, "JsaJobDetailsWorkAuthority", resetFKFields, new int[] { (int)JsaJobDetailFieldIndex.CrwIdTpWorkAuthority } );
			_crewPersonalDetailsTempWorkAuthority = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTempWorkAuthority</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTempWorkAuthority(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTempWorkAuthority!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTempWorkAuthority(true, true);
				_crewPersonalDetailsTempWorkAuthority = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTempWorkAuthority, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempWorkAuthorityPropertyChanged ), "CrewPersonalDetailsTempWorkAuthority", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthorityStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of _crewPersonalDetailsTempWorkAuthority</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		/// <remarks>In this method, depending on the property which changed, related entities are set up for synchronization, which is needed in some scenario's</remarks>
		private void OnCrewPersonalDetailsTempWorkAuthorityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this JsaJobDetailEntity</param>
		/// <param name="fields">Fields to use; when null, a new set of fields is created</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a new default field set. Fields passed in are used as
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaJobDetailRelations Relations
		{
			// Creates a new relations object on every access.
			get	{ return new JsaJobDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CrwId property of the Entity JsaJobDetail</summary>
		public virtual System.String CrwId
		{
			// Reading a null database value into a non-nullable type such as JjdCreatedOn or
			// Rowguid depends on the base GetValue. The true argument asks it for a default
			// instead of null.
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity JsaJobDetail</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The CrwIdTpWorkAuthority property of the Entity JsaJobDetail</summary>
		public virtual System.String CrwIdTpWorkAuthority
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.CrwIdTpWorkAuthority, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.CrwIdTpWorkAuthority, value); }
		}

		/// <summary> The CrwIdWorkAuthority property of the Entity JsaJobDetail</summary>
		public virtual System.String CrwIdWorkAuthority
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.CrwIdWorkAuthority, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.CrwIdWorkAuthority, value); }
		}

		/// <summary> The JjdComment property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdComment
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdComment, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdComment, value); }
		}

		/// <summary> The JjdControlMeasureAcknowledgedByRoleIdentifier property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdControlMeasureAcknowledgedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByRoleIdentifier, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByRoleIdentifier, value); }
		}

		/// <summary> The JjdControlMeasureAcknowledgedByUserId property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdControlMeasureAcknowledgedByUserId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByUserId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgedByUserId, value); }
		}

		/// <summary> The JjdControlMeasureAcknowledgementDate property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.DateTime> JjdControlMeasureAcknowledgementDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgementDate, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdControlMeasureAcknowledgementDate, value); }
		}

		/// <summary> The JjdCreatedBy property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdCreatedBy
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdCreatedBy, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdCreatedBy, value); }
		}

		/// <summary> The JjdCreatedOn property of the Entity JsaJobDetail</summary>
		public virtual System.DateTime JjdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaJobDetailFieldIndex.JjdCreatedOn, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdCreatedOn, value); }
		}

		/// <summary> The JjdDeleted property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.Boolean> JjdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaJobDetailFieldIndex.JjdDeleted, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdDeleted, value); }
		}

		/// <summary> The JjdDetail property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdDetail
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdDetail, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdDetail, value); }
		}

		/// <summary> The JjdEndDateTime property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.DateTime> JjdEndDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaJobDetailFieldIndex.JjdEndDateTime, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdEndDateTime, value); }
		}

		/// <summary> The JjdId property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdId, value); }
		}

		/// <summary> The JjdIsCritical property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.Boolean> JjdIsCritical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaJobDetailFieldIndex.JjdIsCritical, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdIsCritical, value); }
		}

		/// <summary> The JjdIsRaAdequatelyDefined property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.Boolean> JjdIsRaAdequatelyDefined
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaJobDetailFieldIndex.JjdIsRaAdequatelyDefined, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdIsRaAdequatelyDefined, value); }
		}

		/// <summary> The JjdIsWorkAuthorityWithResponsiblePerson property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.Boolean> JjdIsWorkAuthorityWithResponsiblePerson
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaJobDetailFieldIndex.JjdIsWorkAuthorityWithResponsiblePerson, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdIsWorkAuthorityWithResponsiblePerson, value); }
		}

		/// <summary> The JjdMeetingDate property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.DateTime> JjdMeetingDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaJobDetailFieldIndex.JjdMeetingDate, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdMeetingDate, value); }
		}

		/// <summary> The JjdName property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdName
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdName, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdName, value); }
		}

		/// <summary> The JjdOfficeComments property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdOfficeComments
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdOfficeComments, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdOfficeComments, value); }
		}

		/// <summary> The JjdReason property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdReason
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdReason, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdReason, value); }
		}

		/// <summary> The JjdRefNo property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.Int32> JjdRefNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)JsaJobDetailFieldIndex.JjdRefNo, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdRefNo, value); }
		}

		/// <summary> The JjdRemark property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdRemark
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdRemark, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdRemark, value); }
		}

		/// <summary> The JjdStartDateTime property of the Entity JsaJobDetail</summary>
		public virtual Nullable<System.DateTime> JjdStartDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaJobDetailFieldIndex.JjdStartDateTime, false); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdStartDateTime, value); }
		}

		/// <summary> The JjdUpdatedBy property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdUpdatedBy, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdUpdatedBy, value); }
		}

		/// <summary> The JjdUpdatedOn property of the Entity JsaJobDetail</summary>
		public virtual System.DateTime JjdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaJobDetailFieldIndex.JjdUpdatedOn, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdUpdatedOn, value); }
		}

		/// <summary> The JjdUpdatedSite property of the Entity JsaJobDetail</summary>
		public virtual System.String JjdUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JjdUpdatedSite, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JjdUpdatedSite, value); }
		}

		/// <summary> The JslIdStatus property of the Entity JsaJobDetail</summary>
		public virtual System.String JslIdStatus
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.JslIdStatus, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.JslIdStatus, value); }
		}

		/// <summary> The NtyId property of the Entity JsaJobDetail</summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.NtyId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.NtyId, value); }
		}

		/// <summary> The PgrId property of the Entity JsaJobDetail</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.PgrId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.PgrId, value); }
		}

		/// <summary> The RnkId property of the Entity JsaJobDetail</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.RnkId, value); }
		}

		/// <summary> The RnkIdWorkAuthority property of the Entity JsaJobDetail</summary>
		public virtual System.String RnkIdWorkAuthority
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.RnkIdWorkAuthority, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.RnkIdWorkAuthority, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaJobDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaJobDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity JsaJobDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)JsaJobDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)JsaJobDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			
			set
			{
				// During deserialisation the link is restored directly, without the navigator
				// logic that would mark fields changed or signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialisation, the base class syncs the foreign key and updates
					// the related entity's "JsaJobDetails" collection.
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetailWorkAuthority
		{
			get
			{
				return _crewPersonalDetailWorkAuthority;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailWorkAuthority(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetailsWorkAuthority", "CrewPersonalDetailWorkAuthority", _crewPersonalDetailWorkAuthority, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankWorkAuthority
		{
			get
			{
				return _crewRankWorkAuthority;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRankWorkAuthority(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetailsWorkAuthority", "CrewRankWorkAuthority", _crewRankWorkAuthority, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'JsaAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get
			{
				return _jsaAttributeLookup;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "JsaAttributeLookup", _jsaAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get
			{
				return _riskAssessmentArea;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentArea(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "RiskAssessmentArea", _riskAssessmentArea, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get
			{
				return _vesselComponent;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get
			{
				return _crewPersonalDetailsTemp;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetails", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTempWorkAuthority
		{
			get
			{
				return _crewPersonalDetailsTempWorkAuthority;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTempWorkAuthority(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "JsaJobDetailsWorkAuthority", "CrewPersonalDetailsTempWorkAuthority", _crewPersonalDetailsTempWorkAuthority, true); 
				}
			}
		}

		/// <summary>Gets / sets all related entities of type 'DefectReportWorkOrderEntity' with the DefectReportWorkOrderEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// Created on first access, so the getter never returns null. The raw field may still
			// be null until then.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("JsaJobDetail", true, false, ref _defectReportWorkOrders); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaAttributeDetailEntity' with the JsaAttributeDetailEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaAttributeDetailEntity))]
		public virtual EntityCollection<JsaAttributeDetailEntity> JsaAttributeDetails
		{
			get { return GetOrCreateEntityCollection<JsaAttributeDetailEntity, JsaAttributeDetailEntityFactory>("JsaJobDetail", true, false, ref _jsaAttributeDetails); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaAuditEventLogEntity' with the JsaAuditEventLogEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaAuditEventLogEntity))]
		public virtual EntityCollection<JsaAuditEventLogEntity> JsaAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<JsaAuditEventLogEntity, JsaAuditEventLogEntityFactory>("JsaJobDetail", true, false, ref _jsaAuditEventLogs); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaComponentDetailEntity' with the JsaComponentDetailEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaComponentDetailEntity))]
		public virtual EntityCollection<JsaComponentDetailEntity> JsaComponentDetails
		{
			get { return GetOrCreateEntityCollection<JsaComponentDetailEntity, JsaComponentDetailEntityFactory>("JsaJobDetail", true, false, ref _jsaComponentDetails); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaCrewListEntity' with the JsaCrewListEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaCrewListEntity))]
		public virtual EntityCollection<JsaCrewListEntity> JsaCrewLists
		{
			get { return GetOrCreateEntityCollection<JsaCrewListEntity, JsaCrewListEntityFactory>("JsaJobDetail", true, false, ref _jsaCrewLists); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaDocumentEntity' with the JsaDocumentEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaDocumentEntity))]
		public virtual EntityCollection<JsaDocumentEntity> JsaDocuments
		{
			get { return GetOrCreateEntityCollection<JsaDocumentEntity, JsaDocumentEntityFactory>("JsaJobDetail", true, false, ref _jsaDocuments); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaHazardEntity' with the JsaHazardEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaHazardEntity))]
		public virtual EntityCollection<JsaHazardEntity> JsaHazards
		{
			get { return GetOrCreateEntityCollection<JsaHazardEntity, JsaHazardEntityFactory>("JsaJobDetail", true, false, ref _jsaHazards); }
		}

		/// <summary>Gets / sets all related entities of type 'JSAJobApproverDetailEntity' with the JSAJobApproverDetailEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JSAJobApproverDetailEntity))]
		public virtual EntityCollection<JSAJobApproverDetailEntity> JSAJobApproverDetails
		{
			get { return GetOrCreateEntityCollection<JSAJobApproverDetailEntity, JSAJobApproverDetailEntityFactory>("JsaJobDetail", true, false, ref _jSAJobApproverDetails); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaJobDetailExtensionEntity' with the JsaJobDetailExtensionEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaJobDetailExtensionEntity))]
		public virtual EntityCollection<JsaJobDetailExtensionEntity> JsaJobDetailExtensions
		{
			get { return GetOrCreateEntityCollection<JsaJobDetailExtensionEntity, JsaJobDetailExtensionEntityFactory>("JsaJobDetail", true, false, ref _jsaJobDetailExtensions); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaRiskAssessmentEntity' with the JsaRiskAssessmentEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaRiskAssessmentEntity))]
		public virtual EntityCollection<JsaRiskAssessmentEntity> JsaRiskAssessments
		{
			get { return GetOrCreateEntityCollection<JsaRiskAssessmentEntity, JsaRiskAssessmentEntityFactory>("JsaJobDetail", true, false, ref _jsaRiskAssessments); }
		}

		/// <summary>Gets / sets all related entities of type 'JsaTaskBreakDownEntity' with the JsaTaskBreakDownEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaTaskBreakDownEntity))]
		public virtual EntityCollection<JsaTaskBreakDownEntity> JsaTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<JsaTaskBreakDownEntity, JsaTaskBreakDownEntityFactory>("JsaJobDetail", true, false, ref _jsaTaskBreakDowns); }
		}

		/// <summary>Gets / sets all related entities of type 'PPMRescheduleLinkedWorkOrderEntity' with the PPMRescheduleLinkedWorkOrderEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMRescheduleLinkedWorkOrderEntity))]
		public virtual EntityCollection<PPMRescheduleLinkedWorkOrderEntity> PPMRescheduleLinkedWorkOrders
		{
			get { return GetOrCreateEntityCollection<PPMRescheduleLinkedWorkOrderEntity, PPMRescheduleLinkedWorkOrderEntityFactory>("JsaJobDetail", true, false, ref _pPMRescheduleLinkedWorkOrders); }
		}

		/// <summary>Gets / sets all related entities of type 'WorkOrderEntity' with the WorkOrderEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EntityCollection<WorkOrderEntity> WorkOrders
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("JsaJobDetail", true, false, ref _workOrders); }
		}

		/// <summary>Gets / sets all related entities of type 'WorkOrderHistoryEntity' with the WorkOrderHistoryEntity.JjdId field.</summary>
		/// <remarks>Due to the fact that no referential constraints are defined in the database between the involved entities, it can't be guaranteed by LLBLGen Pro when entities are saved with referential integrity errors.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, WorkOrderHistoryEntityFactory>("JsaJobDetail", true, false, ref _workOrderHistories); }
		}



		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewPersonalDetail - CrewPersonalDetail.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Indexing [0] depends on GetRelationsForField knowing this exact name. Renaming a
				// case there breaks this getter.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewPersonalDetailWorkAuthority - CrewPersonalDetail.JsaJobDetailsWorkAuthority (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailWorkAuthority
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailWorkAuthority")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetailWorkAuthority", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewRank - CrewRank.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewRankWorkAuthority - CrewRank.JsaJobDetailsWorkAuthority (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankWorkAuthority
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankWorkAuthority")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankWorkAuthority", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaAttributeLookup - JsaAttributeLookup.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.RiskAssessmentArea - RiskAssessmentArea.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.Vessel - Vessel.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.VesselComponent - VesselComponent.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewPersonalDetailsTemp - CrewPersonalDetailsTemp.JsaJobDetails (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.CrewPersonalDetailsTempWorkAuthority - CrewPersonalDetailsTemp.JsaJobDetailsWorkAuthority (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTempWorkAuthority
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTempWorkAuthority")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTempWorkAuthority", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.DefectReportWorkOrders - DefectReportWorkOrder.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaAttributeDetails - JsaAttributeDetail.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeDetailEntity, 0, null, null, null, null, "JsaAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaAuditEventLogs - JsaAuditEventLog.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAuditEventLogs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventLogEntity, 0, null, null, null, null, "JsaAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaComponentDetails - JsaComponentDetail.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaComponentDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaComponentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaComponentDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaComponentDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, 0, null, null, null, null, "JsaComponentDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaCrewLists - JsaCrewList.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewLists
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaDocuments - JsaDocument.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaDocuments
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaDocumentEntity, 0, null, null, null, null, "JsaDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaHazards - JsaHazard.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JSAJobApproverDetails - JSAJobApproverDetail.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJSAJobApproverDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JSAJobApproverDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAJobApproverDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JSAJobApproverDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity, 0, null, null, null, null, "JSAJobApproverDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaJobDetailExtensions - JsaJobDetailExtension.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetailExtensions
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaJobDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetailExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailExtensionEntity, 0, null, null, null, null, "JsaJobDetailExtensions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaRiskAssessments - JsaRiskAssessment.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaRiskAssessments
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("JsaRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaRiskAssessmentEntity, 0, null, null, null, null, "JsaRiskAssessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.JsaTaskBreakDowns - JsaTaskBreakDown.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaTaskBreakDowns
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("JsaTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, 0, null, null, null, null, "JsaTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.PPMRescheduleLinkedWorkOrders - PPMRescheduleLinkedWorkOrder.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRescheduleLinkedWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PPMRescheduleLinkedWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRescheduleLinkedWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRescheduleLinkedWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, 0, null, null, null, null, "PPMRescheduleLinkedWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.WorkOrders - WorkOrder.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'JsaJobDetail.WorkOrderHistories - WorkOrderHistory.JsaJobDetail (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistories
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity; }
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'DefectReportWorkOrders' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters children by this entity's current JjdId. A null key, as on an unsaved new
			// entity, produces a compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaAttributeDetails' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaAuditEventLogs' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAuditEventLogFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaComponentDetails' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaComponentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaComponentDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaCrewLists' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewListFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaDocuments' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaDocumentFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaHazards' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JSAJobApproverDetails' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJSAJobApproverDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JSAJobApproverDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaJobDetailExtensions' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailExtensionFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaRiskAssessments' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaRiskAssessmentFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaTaskBreakDowns' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaTaskBreakDownFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'PPMRescheduleLinkedWorkOrders' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRescheduleLinkedWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRescheduleLinkedWorkOrderFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'WorkOrders' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'WorkOrderHistories' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewPersonalDetail' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewPersonalDetailWorkAuthority' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailWorkAuthority()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The work-authority role compares the same CrwId column on the crew table against the
			// work-authority foreign key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwIdWorkAuthority));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewRank' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewRankWorkAuthority' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankWorkAuthority()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdWorkAuthority));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'JsaAttributeLookup' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslIdStatus));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'RiskAssessmentArea' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'Vessel' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'VesselComponent' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewPersonalDetailsTemp' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which contains a predicate expression and a collection of IRelations defined on this entity for the 'CrewPersonalDetailsTempWorkAuthority' navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempWorkAuthority()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both temp-crew roles match CrwIdTp on the temp table, so the two navigators differ
			// only in which local key is used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTpWorkAuthority));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory));
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		
		
		#region Custom Methods

		/// <summary>Dynamically evalautes all defined validation rules for this entity and returns true if all business validation rules have been met 
		///			- implicitly resets IsValidEntity flag to true, if valid, else flags it as false</summary>
		/// <returns>true if valid, false otherwise</returns>
        /// <remarks>Replication Comment: Overriden to support dynamic evaluation of business rules</remarks>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A failing rule
			// writes its message onto the field named by its key and raises PropertyChanged for
			// that field so bound UI refreshes. Rules that pass do not clear an error left from an
			// earlier run.
			foreach(KeyValuePair<string, Func<string>> keyValuePair in _validationRules)
			{
				string validationResult = keyValuePair.Value();
				if(!String.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(keyValuePair.Key, validationResult, false);
					OnPropertyChanged(keyValuePair.Key);
				}
			}
            // The result is decided by the whole per-field error set, not only by the rules just
            // run. An error set earlier through SetRelatedEntityFieldError or by the base class
            // also makes the entity invalid. With no rules registered, the entity is valid exactly
            // when no field errors exist.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value twice raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#region Audit Fields

		private void SetAuditFields()
		{
			// This is resolved through the service locator on every save. The locator must have an
			// IContextUserService registered, even when no audit field would be changed.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix across every field, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity
			// those are JjdCreatedBy, JjdCreatedOn, JjdUpdatedBy and JjdUpdatedOn.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only on insert. Updated stamps are written on both
				// insert and update, so a new row starts with matching created and updated values.
				if (this.IsNew)
				{
					//On Insert
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it. GetCurrentUser is called again for the assignment, so it must return
						// the same user both times.
						if (contextUser.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and is read separately for
						// each field. CreatedOn and UpdatedOn can therefore differ by a tick.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//On Update

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so auditing runs unless a caller turns it off on this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			base.OnBeforeEntitySave();
		

			#region Auto Audit 

			// When ByPassAutoAuditing is set, the created and updated stamps are left exactly as
			// the caller set them. This is how imported or replicated rows keep their recorded
			// values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			#endregion

			#region Business Validation 

			// Validation runs after the audit stamps are written, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. A failure throws before the
			// key is generated, which leaves a new entity's key null after a rejected save.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// Each field error goes on its own line after the fixed heading. For example, two
				// errors "Name required" and "Start missing" produce the heading, then a newline
				// and "Name required", then a newline and "Start missing".
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}
				}

				// Throwing here stops the save. The entity is passed to the exception so the
				// caller can read its per-field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
						   + Environment.NewLine + errors.ToString(), this);
			}

			#endregion

			#region GUID 

			// A key is generated only for a new entity whose single string key field is still
			// null. A key assigned beforehand, for example through the jjdId constructor, is never
			// overwritten. An empty string is not null, so it is kept as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator g = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator itself decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on with it.
							if (g.IsEvraToStandardIdentifier(this))
							{
								// generate and set the id
								string id = g.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}

			#endregion

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region UI Binding custom code
		/// <summary>
		/// This lets related-entity checks outside this class add a field error that ValidateThis
		/// will then count, because validity is read from the per-field error set. The
		/// PropertyChanged call refreshes bound UI.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
		
		#endregion


		/// <summary>Member names as defined on this entity</summary>
		public static new class MemberNames
		{
			/// <summary>CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>CrewPersonalDetailWorkAuthority</summary>
			public static readonly string CrewPersonalDetailWorkAuthority = "CrewPersonalDetailWorkAuthority";
			/// <summary>CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>CrewRankWorkAuthority</summary>
			public static readonly string CrewRankWorkAuthority = "CrewRankWorkAuthority";
			/// <summary>JsaAttributeLookup</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <summary>RiskAssessmentArea</summary>
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
			/// <summary>Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>CrewPersonalDetailsTempWorkAuthority</summary>
			public static readonly string CrewPersonalDetailsTempWorkAuthority = "CrewPersonalDetailsTempWorkAuthority";
			/// <summary>DefectReportWorkOrders</summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			/// <summary>JsaAttributeDetails</summary>
			public static readonly string JsaAttributeDetails = "JsaAttributeDetails";
			/// <summary>JsaAuditEventLogs</summary>
			public static readonly string JsaAuditEventLogs = "JsaAuditEventLogs";
			/// <summary>JsaComponentDetails</summary>
			public static readonly string JsaComponentDetails = "JsaComponentDetails";
			/// <summary>JsaCrewLists</summary>
			public static readonly string JsaCrewLists = "JsaCrewLists";
			/// <summary>JsaDocuments</summary>
			public static readonly string JsaDocuments = "JsaDocuments";
			/// <summary>JsaHazards</summary>
			public static readonly string JsaHazards = "JsaHazards";
			/// <summary>JSAJobApproverDetails</summary>
			public static readonly string JSAJobApproverDetails = "JSAJobApproverDetails";
			/// <summary>JsaJobDetailExtensions</summary>
			public static readonly string JsaJobDetailExtensions = "JsaJobDetailExtensions";
			/// <summary>JsaRiskAssessments</summary>
			public static readonly string JsaRiskAssessments = "JsaRiskAssessments";
			/// <summary>JsaTaskBreakDowns</summary>
			public static readonly string JsaTaskBreakDowns = "JsaTaskBreakDowns";
			/// <summary>PPMRescheduleLinkedWorkOrders</summary>
			public static readonly string PPMRescheduleLinkedWorkOrders = "PPMRescheduleLinkedWorkOrders";
			/// <summary>WorkOrders</summary>
			public static readonly string WorkOrders = "WorkOrders";
			/// <summary>WorkOrderHistories</summary>
			public static readonly string WorkOrderHistories = "WorkOrderHistories";
		}
	}
}
