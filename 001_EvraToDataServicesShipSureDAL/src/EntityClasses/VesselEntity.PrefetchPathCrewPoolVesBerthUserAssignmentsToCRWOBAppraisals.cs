using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
///<summary>
/// Entity class which represents the entity 'Vessel'.<br/><br/>
/// 
/// </summary>
public partial class VesselEntity : CommonEntityBase
{
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPoolVesBerthUserAssignment' for the 'CrewPoolVesBerthUserAssignments' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewPoolVesBerthUserAssignments { get { return new PrefetchPathElement2(new EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolVesBerthUserAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, 0, null, null, null, null, "CrewPoolVesBerthUserAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPreviousExperience' for the 'CrewPreviousExperience' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewPreviousExperience { get { return new PrefetchPathElement2(new EntityCollection<CrewPreviousExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPreviousExperience")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, 0, null, null, null, null, "CrewPreviousExperience", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewProcessed' for the 'CrewProcesseds' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewProcesseds { get { return new PrefetchPathElement2(new EntityCollection<CrewProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewProcesseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity, 0, null, null, null, null, "CrewProcesseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewProcessed' for the 'CrewProcesseds1' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewProcesseds1 { get { return new PrefetchPathElement2(new EntityCollection<CrewProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewProcesseds1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity, 0, null, null, null, null, "CrewProcesseds1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRequirement' for the 'CrewRequirements' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewRequirements { get { return new PrefetchPathElement2(new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRestrictedFleetMapping' for the 'CrewRestrictedFleetMappings' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewRestrictedFleetMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewRestrictedFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRestrictedFleetMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRestrictedFleetMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRestrictedFleetMappingEntity, 0, null, null, null, null, "CrewRestrictedFleetMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRunwayTemplateVesselMapping' for the 'CrewRunwayTemplateVesselMappings' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewRunwayTemplateVesselMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewRunwayTemplateVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRunwayTemplateVesselMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRunwayTemplateVesselMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRunwayTemplateVesselMappingEntity, 0, null, null, null, null, "CrewRunwayTemplateVesselMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for the 'CrewServiceDetails' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails { get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for the 'CrewServiceDetails1' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails1 { get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixHeaderTemplateExclusion' for the 'CrewTrainingMatricesHeaderTemplateExclusion' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesHeaderTemplateExclusion { get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesHeaderTemplateExclusion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity, 0, null, null, null, null, "CrewTrainingMatricesHeaderTemplateExclusion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTravelTracker' for the 'CrewTravelTrackers' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewTravelTrackers { get { return new PrefetchPathElement2(new EntityCollection<CrewTravelTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelTrackerEntity, 0, null, null, null, null, "CrewTravelTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselContractTemplatesMapping' for the 'CrewVesselContractTemplatesMappings' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewVesselContractTemplatesMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewVesselContractTemplatesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselContractTemplatesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselContractTemplatesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselContractTemplatesMappingEntity, 0, null, null, null, null, "CrewVesselContractTemplatesMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for the 'CrewVesselList' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewVesselList { get { return new PrefetchPathElement2(new EntityCollection<CrewVesselListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselPolicyMapping' for the 'CrewVesselPolicyMappings' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewVesselPolicyMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewVesselPolicyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselPolicyMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselPolicyMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselPolicyMappingEntity, 0, null, null, null, null, "CrewVesselPolicyMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwmobilisationCheckListTypeExclusion' for the 'CrwmobilisationCheckListTypeExclusions' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrwmobilisationCheckListTypeExclusions { get { return new PrefetchPathElement2(new EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwmobilisationCheckListTypeExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("CrwmobilisationCheckListTypeExclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmobilisationCheckListTypeExclusionEntity, 0, null, null, null, null, "CrwmobilisationCheckListTypeExclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwVesselDefaultStop' for the 'CrwVesselDefaultStops' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrwVesselDefaultStops { get { return new PrefetchPathElement2(new EntityCollection<CrwVesselDefaultStopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwVesselDefaultStopEntityFactory))), (IEntityRelation)GetRelationsForField("CrwVesselDefaultStops")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwVesselDefaultStopEntity, 0, null, null, null, null, "CrwVesselDefaultStops", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PositionListAssumption' for the 'PositionListAssumptions' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathPositionListAssumptions { get { return new PrefetchPathElement2(new EntityCollection<PositionListAssumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PositionListAssumptionEntityFactory))), (IEntityRelation)GetRelationsForField("PositionListAssumptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PositionListAssumptionEntity, 0, null, null, null, null, "PositionListAssumptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPayScaleVesselMap' for the 'PrlPayScaleVesselMaps' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathPrlPayScaleVesselMaps { get { return new PrefetchPathElement2(new EntityCollection<PrlPayScaleVesselMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayScaleVesselMapEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayScaleVesselMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayScaleVesselMapEntity, 0, null, null, null, null, "PrlPayScaleVesselMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCrewConfiguration' for the 'VesselCrewConfigurations' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathVesselCrewConfigurations { get { return new PrefetchPathElement2(new EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCrewConfigurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, 0, null, null, null, null, "VesselCrewConfigurations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselOMTemplateMapping' for the 'VesselOMTemplateMappings' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathVesselOMTemplateMappings { get { return new PrefetchPathElement2(new EntityCollection<VesselOMTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOMTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOMTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOMTemplateMappingEntity, 0, null, null, null, null, "VesselOMTemplateMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerDetail' for the 'CrewAppraisalQuestionAnswerDetails' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerDetails { get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerList' for the 'CrewAppraisalQuestionAnswerLists' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerLists { get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTempDoc' for the 'CrewTempDocs' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewTempDocs { get { return new PrefetchPathElement2(new EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTempDocEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTempDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, 0, null, null, null, null, "CrewTempDocs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAppraisal' for the 'CRWOBAppraisals' relation.</summary>
	/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisals { get { return new PrefetchPathElement2(new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
}
}
