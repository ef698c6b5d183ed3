using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type RptDependentParameterEntity</summary>
	[Serializable]
	public class RptDependentParameterEntityFactory : EntityFactoryBase2<RptDependentParameterEntity>
	{
		/// <summary>CTor</summary>
		public RptDependentParameterEntityFactory():base("RptDependentParameterEntity", EntityType.RptDependentParameterEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptDependentParameterEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptExportTypeFileEntity</summary>
	[Serializable]
	public class RptExportTypeFileEntityFactory : EntityFactoryBase2<RptExportTypeFileEntity>
	{
		/// <summary>CTor</summary>
		public RptExportTypeFileEntityFactory():base("RptExportTypeFileEntity", EntityType.RptExportTypeFileEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptExportTypeFileEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptReportLocationEntity</summary>
	[Serializable]
	public class RptReportLocationEntityFactory : EntityFactoryBase2<RptReportLocationEntity>
	{
		/// <summary>CTor</summary>
		public RptReportLocationEntityFactory():base("RptReportLocationEntity", EntityType.RptReportLocationEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptReportLocationEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptReportModuleDetailEntity</summary>
	[Serializable]
	public class RptReportModuleDetailEntityFactory : EntityFactoryBase2<RptReportModuleDetailEntity>
	{
		/// <summary>CTor</summary>
		public RptReportModuleDetailEntityFactory():base("RptReportModuleDetailEntity", EntityType.RptReportModuleDetailEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptReportModuleDetailEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptreportParameterBaseTypeEntity</summary>
	[Serializable]
	public class RptreportParameterBaseTypeEntityFactory : EntityFactoryBase2<RptreportParameterBaseTypeEntity>
	{
		/// <summary>CTor</summary>
		public RptreportParameterBaseTypeEntityFactory():base("RptreportParameterBaseTypeEntity", EntityType.RptreportParameterBaseTypeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptreportParameterBaseTypeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RPTReportParameterTypeEntity</summary>
	[Serializable]
	public class RPTReportParameterTypeEntityFactory : EntityFactoryBase2<RPTReportParameterTypeEntity>
	{
		/// <summary>CTor</summary>
		public RPTReportParameterTypeEntityFactory():base("RPTReportParameterTypeEntity", EntityType.RPTReportParameterTypeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RPTReportParameterTypeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptReportRolePermissionEntity</summary>
	[Serializable]
	public class RptReportRolePermissionEntityFactory : EntityFactoryBase2<RptReportRolePermissionEntity>
	{
		/// <summary>CTor</summary>
		public RptReportRolePermissionEntityFactory():base("RptReportRolePermissionEntity", EntityType.RptReportRolePermissionEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptReportRolePermissionEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptReportTypeEntity</summary>
	[Serializable]
	public class RptReportTypeEntityFactory : EntityFactoryBase2<RptReportTypeEntity>
	{
		/// <summary>CTor</summary>
		public RptReportTypeEntityFactory():base("RptReportTypeEntity", EntityType.RptReportTypeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptReportTypeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RptReportUploadLogEntity</summary>
	[Serializable]
	public class RptReportUploadLogEntityFactory : EntityFactoryBase2<RptReportUploadLogEntity>
	{
		/// <summary>CTor</summary>
		public RptReportUploadLogEntityFactory():base("RptReportUploadLogEntity", EntityType.RptReportUploadLogEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RptReportUploadLogEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ScheduledReportEntity</summary>
	[Serializable]
	public class ScheduledReportEntityFactory : EntityFactoryBase2<ScheduledReportEntity>
	{
		/// <summary>CTor</summary>
		public ScheduledReportEntityFactory():base("ScheduledReportEntity", EntityType.ScheduledReportEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ScheduledReportEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type VamQueueNotificationPendingEntity</summary>
	[Serializable]
	public class VamQueueNotificationPendingEntityFactory : EntityFactoryBase2<VamQueueNotificationPendingEntity>
	{
		/// <summary>CTor</summary>
		public VamQueueNotificationPendingEntityFactory():base("VamQueueNotificationPendingEntity", EntityType.VamQueueNotificationPendingEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new VamQueueNotificationPendingEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type VAMQueueNotificationSentEntity</summary>
	[Serializable]
	public class VAMQueueNotificationSentEntityFactory : EntityFactoryBase2<VAMQueueNotificationSentEntity>
	{
		/// <summary>CTor</summary>
		public VAMQueueNotificationSentEntityFactory():base("VAMQueueNotificationSentEntity", EntityType.VAMQueueNotificationSentEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new VAMQueueNotificationSentEntity(fields); }
	}

	/// <summary>Factory class for the creation of new entity objects of type RAAttributeLookupEntity</summary>
	[Serializable]
	public class RAAttributeLookupEntityFactory : EntityFactoryBase2<RAAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public RAAttributeLookupEntityFactory():base("RAAttributeLookupEntity", EntityType.RAAttributeLookupEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RAAttributeLookupEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RaAuditLogEventTypeEntity</summary>
	[Serializable]
	public class RaAuditLogEventTypeEntityFactory : EntityFactoryBase2<RaAuditLogEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public RaAuditLogEventTypeEntityFactory():base("RaAuditLogEventTypeEntity", EntityType.RaAuditLogEventTypeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RaAuditLogEventTypeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RAGenHazardAnswerTypeEntity</summary>
	[Serializable]
	public class RAGenHazardAnswerTypeEntityFactory : EntityFactoryBase2<RAGenHazardAnswerTypeEntity>
	{
		/// <summary>CTor</summary>
		public RAGenHazardAnswerTypeEntityFactory():base("RAGenHazardAnswerTypeEntity", EntityType.RAGenHazardAnswerTypeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RAGenHazardAnswerTypeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RAGenHazardRiskFactorAnswerEntity</summary>
	[Serializable]
	public class RAGenHazardRiskFactorAnswerEntityFactory : EntityFactoryBase2<RAGenHazardRiskFactorAnswerEntity>
	{
		/// <summary>CTor</summary>
		public RAGenHazardRiskFactorAnswerEntityFactory():base("RAGenHazardRiskFactorAnswerEntity", EntityType.RAGenHazardRiskFactorAnswerEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RAGenHazardRiskFactorAnswerEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentActivityEntity</summary>
	[Serializable]
	public class RiskAssessmentActivityEntityFactory : EntityFactoryBase2<RiskAssessmentActivityEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentActivityEntityFactory():base("RiskAssessmentActivityEntity", EntityType.RiskAssessmentActivityEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentActivityEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentAreaEntity</summary>
	[Serializable]
	public class RiskAssessmentAreaEntityFactory : EntityFactoryBase2<RiskAssessmentAreaEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentAreaEntityFactory():base("RiskAssessmentAreaEntity", EntityType.RiskAssessmentAreaEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentAreaEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentAuditLogEntity</summary>
	[Serializable]
	public class RiskAssessmentAuditLogEntityFactory : EntityFactoryBase2<RiskAssessmentAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentAuditLogEntityFactory():base("RiskAssessmentAuditLogEntity", EntityType.RiskAssessmentAuditLogEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentAuditLogEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentCategoryEntity</summary>
	[Serializable]
	public class RiskAssessmentCategoryEntityFactory : EntityFactoryBase2<RiskAssessmentCategoryEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentCategoryEntityFactory():base("RiskAssessmentCategoryEntity", EntityType.RiskAssessmentCategoryEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentCategoryEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentGeneralHazardsEntity</summary>
	[Serializable]
	public class RiskAssessmentGeneralHazardsEntityFactory : EntityFactoryBase2<RiskAssessmentGeneralHazardsEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentGeneralHazardsEntityFactory():base("RiskAssessmentGeneralHazardsEntity", EntityType.RiskAssessmentGeneralHazardsEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentGeneralHazardsEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentGenericBookmarkEntity</summary>
	[Serializable]
	public class RiskAssessmentGenericBookmarkEntityFactory : EntityFactoryBase2<RiskAssessmentGenericBookmarkEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentGenericBookmarkEntityFactory():base("RiskAssessmentGenericBookmarkEntity", EntityType.RiskAssessmentGenericBookmarkEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentGenericBookmarkEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentHazardsEntity</summary>
	[Serializable]
	public class RiskAssessmentHazardsEntityFactory : EntityFactoryBase2<RiskAssessmentHazardsEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentHazardsEntityFactory():base("RiskAssessmentHazardsEntity", EntityType.RiskAssessmentHazardsEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentHazardsEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentRiskTypesEntity</summary>
	[Serializable]
	public class RiskAssessmentRiskTypesEntityFactory : EntityFactoryBase2<RiskAssessmentRiskTypesEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentRiskTypesEntityFactory():base("RiskAssessmentRiskTypesEntity", EntityType.RiskAssessmentRiskTypesEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentRiskTypesEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentVesselEntity</summary>
	[Serializable]
	public class RiskAssessmentVesselEntityFactory : EntityFactoryBase2<RiskAssessmentVesselEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselEntityFactory():base("RiskAssessmentVesselEntity", EntityType.RiskAssessmentVesselEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentVesselEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentVesselBookmarkEntity</summary>
	[Serializable]
	public class RiskAssessmentVesselBookmarkEntityFactory : EntityFactoryBase2<RiskAssessmentVesselBookmarkEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselBookmarkEntityFactory():base("RiskAssessmentVesselBookmarkEntity", EntityType.RiskAssessmentVesselBookmarkEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentVesselBookmarkEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentVesselChecklistEntity</summary>
	[Serializable]
	public class RiskAssessmentVesselChecklistEntityFactory : EntityFactoryBase2<RiskAssessmentVesselChecklistEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselChecklistEntityFactory():base("RiskAssessmentVesselChecklistEntity", EntityType.RiskAssessmentVesselChecklistEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentVesselChecklistEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentVesselChecklistCrewEntity</summary>
	[Serializable]
	public class RiskAssessmentVesselChecklistCrewEntityFactory : EntityFactoryBase2<RiskAssessmentVesselChecklistCrewEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselChecklistCrewEntityFactory():base("RiskAssessmentVesselChecklistCrewEntity", EntityType.RiskAssessmentVesselChecklistCrewEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentVesselChecklistCrewEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RiskAssessmentVesselReviewEntity</summary>
	[Serializable]
	public class RiskAssessmentVesselReviewEntityFactory : EntityFactoryBase2<RiskAssessmentVesselReviewEntity>
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselReviewEntityFactory():base("RiskAssessmentVesselReviewEntity", EntityType.RiskAssessmentVesselReviewEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RiskAssessmentVesselReviewEntity(fields); }
	}

	/// <summary>Factory class for the creation of new entity objects of type ApiClientUserAccessRightEntity</summary>
	[Serializable]
	public class ApiClientUserAccessRightEntityFactory : EntityFactoryBase2<ApiClientUserAccessRightEntity>
	{
		/// <summary>CTor</summary>
		public ApiClientUserAccessRightEntityFactory():base("ApiClientUserAccessRightEntity", EntityType.ApiClientUserAccessRightEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiClientUserAccessRightEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiAuthorizationCodeEntity</summary>
	[Serializable]
	public class ApiAuthorizationCodeEntityFactory : EntityFactoryBase2<ApiAuthorizationCodeEntity>
	{
		/// <summary>CTor</summary>
		public ApiAuthorizationCodeEntityFactory():base("ApiAuthorizationCodeEntity", EntityType.ApiAuthorizationCodeEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiAuthorizationCodeEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiClientEntity</summary>
	[Serializable]
	public class ApiClientEntityFactory : EntityFactoryBase2<ApiClientEntity>
	{
		/// <summary>CTor</summary>
		public ApiClientEntityFactory():base("ApiClientEntity", EntityType.ApiClientEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiClientEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiClientUserEntity</summary>
	[Serializable]
	public class ApiClientUserEntityFactory : EntityFactoryBase2<ApiClientUserEntity>
	{
		/// <summary>CTor</summary>
		public ApiClientUserEntityFactory():base("ApiClientUserEntity", EntityType.ApiClientUserEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiClientUserEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiClientUserAccessCodeLogEntity</summary>
	[Serializable]
	public class ApiClientUserAccessCodeLogEntityFactory : EntityFactoryBase2<ApiClientUserAccessCodeLogEntity>
	{
		/// <summary>CTor</summary>
		public ApiClientUserAccessCodeLogEntityFactory():base("ApiClientUserAccessCodeLogEntity", EntityType.ApiClientUserAccessCodeLogEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiClientUserAccessCodeLogEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiClientUserRoleEntity</summary>
	[Serializable]
	public class ApiClientUserRoleEntityFactory : EntityFactoryBase2<ApiClientUserRoleEntity>
	{
		/// <summary>CTor</summary>
		public ApiClientUserRoleEntityFactory():base("ApiClientUserRoleEntity", EntityType.ApiClientUserRoleEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiClientUserRoleEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiCredentialCacheEntity</summary>
	[Serializable]
	public class ApiCredentialCacheEntityFactory : EntityFactoryBase2<ApiCredentialCacheEntity>
	{
		/// <summary>CTor</summary>
		public ApiCredentialCacheEntityFactory():base("ApiCredentialCacheEntity", EntityType.ApiCredentialCacheEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiCredentialCacheEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ApiRefreshTokenEntity</summary>
	[Serializable]
	public class ApiRefreshTokenEntityFactory : EntityFactoryBase2<ApiRefreshTokenEntity>
	{
		/// <summary>CTor</summary>
		public ApiRefreshTokenEntityFactory():base("ApiRefreshTokenEntity", EntityType.ApiRefreshTokenEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ApiRefreshTokenEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ControlRolePermissionEntity</summary>
	[Serializable]
	public class ControlRolePermissionEntityFactory : EntityFactoryBase2<ControlRolePermissionEntity>
	{
		/// <summary>CTor</summary>
		public ControlRolePermissionEntityFactory():base("ControlRolePermissionEntity", EntityType.ControlRolePermissionEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ControlRolePermissionEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type GroupSecurityProfileEntity</summary>
	[Serializable]
	public class GroupSecurityProfileEntityFactory : EntityFactoryBase2<GroupSecurityProfileEntity>
	{
		/// <summary>CTor</summary>
		public GroupSecurityProfileEntityFactory():base("GroupSecurityProfileEntity", EntityType.GroupSecurityProfileEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new GroupSecurityProfileEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ModuleEntity</summary>
	[Serializable]
	public class ModuleEntityFactory : EntityFactoryBase2<ModuleEntity>
	{
		/// <summary>CTor</summary>
		public ModuleEntityFactory():base("ModuleEntity", EntityType.ModuleEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ModuleEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type ModuleRolePermissionEntity</summary>
	[Serializable]
	public class ModuleRolePermissionEntityFactory : EntityFactoryBase2<ModuleRolePermissionEntity>
	{
		/// <summary>CTor</summary>
		public ModuleRolePermissionEntityFactory():base("ModuleRolePermissionEntity", EntityType.ModuleRolePermissionEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new ModuleRolePermissionEntity(fields); }
	}
	/// <summary>Factory class for the creation of new entity objects of type RoleEntity</summary>
	[Serializable]
	public class RoleEntityFactory : EntityFactoryBase2<RoleEntity>
	{
		/// <summary>CTor</summary>
		public RoleEntityFactory():base("RoleEntity", EntityType.RoleEntity, false)
		{
		}
		/// <summary>Creates new entity instance of the type associated with the</summary>
		public override IEntity2 Create(IEntityFields2 fields) { return new RoleEntity(fields); }
	}
}
