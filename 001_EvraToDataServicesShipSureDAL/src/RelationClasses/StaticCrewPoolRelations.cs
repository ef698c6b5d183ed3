/*
 * Creates each relation object once, through the matching property of a new CrewPoolRelations, and
 * keeps it in an internal static readonly field so the same instance can be reused rather than
 * rebuilt on every call. The fields are filled only by the static constructor, which the runtime
 * runs once, before any field is first read. Each field name is the source property name with
 * Static appended, which is how callers find the shared copy of a given relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPoolRelations
	{

		/// <summary>
		/// The runtime runs this once per application domain, and it is thread-safe, so every
		/// reader sees fully built relations. If any property getter throws here, the class fails
		/// to initialize and each later access throws a TypeInitializationException.
		/// </summary>
		static StaticCrewPoolRelations()
		{
			// A fresh CrewPoolRelations is created for each assignment, as the other static
			// relation classes in this namespace also do. The properties take no state from the
			// instance, so one shared instance would return the same results.
			CrewCentralisedRequestEntityUsingCplIdStatic		= new CrewPoolRelations().CrewCentralisedRequestEntityUsingCplId;
			CrewCentralisedRequestPoolTypeMapEntityUsingCplIdStatic		= new CrewPoolRelations().CrewCentralisedRequestPoolTypeMapEntityUsingCplId;
			CrewHOBReportRuleEntityUsingCplIdStatic		= new CrewPoolRelations().CrewHOBReportRuleEntityUsingCplId;
			// Four relations lead to CrewPersonalDetail, told apart only by the suffix (Plan, Cmp,
			// Recruiter, none). Each suffix stands for a different field pair, so each needs its
			// own field. Reading the wrong one would join on the wrong column without any error.
			CrewPersonalDetailEntityUsingCplIdPlanStatic		= new CrewPoolRelations().CrewPersonalDetailEntityUsingCplIdPlan;
			CrewPersonalDetailEntityUsingCplIdCmpStatic		= new CrewPoolRelations().CrewPersonalDetailEntityUsingCplIdCmp;
			CrewPersonalDetailEntityUsingCplIdRecruiterStatic		= new CrewPoolRelations().CrewPersonalDetailEntityUsingCplIdRecruiter;
			CrewPersonalDetailEntityUsingCplIdStatic		= new CrewPoolRelations().CrewPersonalDetailEntityUsingCplId;
			// The CrewPlanningPoolVesselRule and CrewRequirement relations also come in pairs, so
			// pick by the full name.
			CrewPlanningPoolVesselRuleEntityUsingCplIdStatic		= new CrewPoolRelations().CrewPlanningPoolVesselRuleEntityUsingCplId;
			CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitmentStatic		= new CrewPoolRelations().CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitment;
			CrewPoolNatMapEntityUsingCplIdStatic		= new CrewPoolRelations().CrewPoolNatMapEntityUsingCplId;
			CrewPoolVesBerthUserAssignmentEntityUsingCplIdStatic		= new CrewPoolRelations().CrewPoolVesBerthUserAssignmentEntityUsingCplId;
			CrewRequirementEntityUsingCplIdStatic		= new CrewPoolRelations().CrewRequirementEntityUsingCplId;
			CrewRequirementEntityUsingReqCplIdRecruitmentStatic		= new CrewPoolRelations().CrewRequirementEntityUsingReqCplIdRecruitment;
			CrewServiceDetailExtensionEntityUsingCplIdStatic		= new CrewPoolRelations().CrewServiceDetailExtensionEntityUsingCplId;
			CrewServiceTrackingEntityUsingCplIdImpactedStatic		= new CrewPoolRelations().CrewServiceTrackingEntityUsingCplIdImpacted;
			// Unlike most relations here, this name does not end in a CplId form, so it joins on
			// the field named in the suffix. The same holds for
			// VesselCrewConfigurationEntityUsingVecTravelClusterId below.
			CrewTravelMainEntityUsingTriTravelClusterStatic		= new CrewPoolRelations().CrewTravelMainEntityUsingTriTravelCluster;
			CRWDocVerificationTrackerEntityUsingCplIdStatic		= new CrewPoolRelations().CRWDocVerificationTrackerEntityUsingCplId;
			CrwHobReportEntityUsingCplIdStatic		= new CrewPoolRelations().CrwHobReportEntityUsingCplId;
			CrwrecruitmentTrackingEntityUsingCplIdRecruiterStatic		= new CrewPoolRelations().CrwrecruitmentTrackingEntityUsingCplIdRecruiter;
			CrwRequirementRecCellMapEntityUsingCplIdRecruitmentStatic		= new CrewPoolRelations().CrwRequirementRecCellMapEntityUsingCplIdRecruitment;
			// CrwTPAControl has two relations, Mobilise and Plan, each on a different field.
			CrwTPAControlEntityUsingCplIdMobiliseStatic		= new CrewPoolRelations().CrwTPAControlEntityUsingCplIdMobilise;
			CrwTPAControlEntityUsingCplIdPlanStatic		= new CrewPoolRelations().CrwTPAControlEntityUsingCplIdPlan;
			VesselCrewConfigurationEntityUsingVecTravelClusterIdStatic		= new CrewPoolRelations().VesselCrewConfigurationEntityUsingVecTravelClusterId;
			UserTaskDetailEntityUsingCplIdStatic		= new CrewPoolRelations().UserTaskDetailEntityUsingCplId;
			UserTaskRecipientEntityUsingCplIdStatic		= new CrewPoolRelations().UserTaskRecipientEntityUsingCplId;
		}
		/// <summary>
		/// readonly fixes only the reference, not the object behind it. Every caller shares these
		/// instances, so changing a relation's state through one field changes it for all later
		/// users.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCentralisedRequestEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCentralisedRequestPoolTypeMapEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHOBReportRuleEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdPlanStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdCmpStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdRecruiterStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitmentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolNatMapEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingReqCplIdRecruitmentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceTrackingEntityUsingCplIdImpactedStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingTriTravelClusterStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWDocVerificationTrackerEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingCplIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwrecruitmentTrackingEntityUsingCplIdRecruiterStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwRequirementRecCellMapEntityUsingCplIdRecruitmentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingCplIdMobiliseStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingCplIdPlanStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCrewConfigurationEntityUsingVecTravelClusterIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingCplIdStatic;
		/// <summary>
		/// Each new relation property on CrewPoolRelations that should be shared needs both a field
		/// here and a matching assignment in the static constructor. A field without the assignment
		/// stays null.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingCplIdStatic;
	}
}
