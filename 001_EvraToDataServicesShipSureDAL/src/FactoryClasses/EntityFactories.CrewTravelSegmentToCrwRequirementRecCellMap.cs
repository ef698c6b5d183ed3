using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty CrewTravelSegmentEntity objects.</summary>
	[Serializable()]
	public class CrewTravelSegmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelSegmentEntity>
	{
		/// <summary>CTor.</summary>
		public CrewTravelSegmentEntityFactory():base("CrewTravelSegmentEntity", EntityType.CrewTravelSegmentEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelSegmentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewTravelTrackerEntity objects.</summary>
	[Serializable()]
	public class CrewTravelTrackerEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity>
	{
		/// <summary>CTor.</summary>
		public CrewTravelTrackerEntityFactory():base("CrewTravelTrackerEntity", EntityType.CrewTravelTrackerEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewVesselBerthAccessEntity objects.</summary>
	[Serializable()]
	public class CrewVesselBerthAccessEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselBerthAccessEntity>
	{
		/// <summary>CTor.</summary>
		public CrewVesselBerthAccessEntityFactory():base("CrewVesselBerthAccessEntity", EntityType.CrewVesselBerthAccessEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselBerthAccessEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewVesselBerthNatMapEntity objects.</summary>
	[Serializable()]
	public class CrewVesselBerthNatMapEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselBerthNatMapEntity>
	{
		/// <summary>CTor.</summary>
		public CrewVesselBerthNatMapEntityFactory():base("CrewVesselBerthNatMapEntity", EntityType.CrewVesselBerthNatMapEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselBerthNatMapEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewVesselContractTemplatesMappingEntity objects.</summary>
	[Serializable()]
	public class CrewVesselContractTemplatesMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselContractTemplatesMappingEntity>
	{
		/// <summary>CTor.</summary>
		public CrewVesselContractTemplatesMappingEntityFactory():base("CrewVesselContractTemplatesMappingEntity", EntityType.CrewVesselContractTemplatesMappingEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselContractTemplatesMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewVesselListEntity objects.</summary>
	[Serializable()]
	public class CrewVesselListEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselListEntity>
	{
		/// <summary>CTor.</summary>
		public CrewVesselListEntityFactory():base("CrewVesselListEntity", EntityType.CrewVesselListEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselListEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewVesselPolicyMappingEntity objects.</summary>
	[Serializable()]
	public class CrewVesselPolicyMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>
	{
		/// <summary>CTor.</summary>
		public CrewVesselPolicyMappingEntityFactory():base("CrewVesselPolicyMappingEntity", EntityType.CrewVesselPolicyMappingEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewWageAgreementTypeEntity objects.</summary>
	[Serializable()]
	public class CrewWageAgreementTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWageAgreementTypeEntity>
	{
		/// <summary>CTor.</summary>
		public CrewWageAgreementTypeEntityFactory():base("CrewWageAgreementTypeEntity", EntityType.CrewWageAgreementTypeEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWageAgreementTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrewWorkingListEntity objects.</summary>
	[Serializable()]
	public class CrewWorkingListEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity>
	{
		/// <summary>CTor.</summary>
		public CrewWorkingListEntityFactory():base("CrewWorkingListEntity", EntityType.CrewWorkingListEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWAirportDetailEntity objects.</summary>
	[Serializable()]
	public class CRWAirportDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWAirportDetailEntity>
	{
		/// <summary>CTor.</summary>
		public CRWAirportDetailEntityFactory():base("CRWAirportDetailEntity", EntityType.CRWAirportDetailEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWAirportDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwberthDocumentMappedEntity objects.</summary>
	[Serializable()]
	public class CrwberthDocumentMappedEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwberthDocumentMappedEntity>
	{
		/// <summary>CTor.</summary>
		public CrwberthDocumentMappedEntityFactory():base("CrwberthDocumentMappedEntity", EntityType.CrwberthDocumentMappedEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwberthDocumentMappedEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWCadetProgramDetailEntity objects.</summary>
	[Serializable()]
	public class CRWCadetProgramDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramDetailEntity>
	{
		/// <summary>CTor.</summary>
		public CRWCadetProgramDetailEntityFactory():base("CRWCadetProgramDetailEntity", EntityType.CRWCadetProgramDetailEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWCadetProgramTypeEntity objects.</summary>
	[Serializable()]
	public class CRWCadetProgramTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramTypeEntity>
	{
		/// <summary>CTor.</summary>
		public CRWCadetProgramTypeEntityFactory():base("CRWCadetProgramTypeEntity", EntityType.CRWCadetProgramTypeEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWCovidVaccineEntity objects.</summary>
	[Serializable()]
	public class CRWCovidVaccineEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCovidVaccineEntity>
	{
		/// <summary>CTor.</summary>
		public CRWCovidVaccineEntityFactory():base("CRWCovidVaccineEntity", EntityType.CRWCovidVaccineEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCovidVaccineEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWDocVerificationTrackerEntity objects.</summary>
	[Serializable()]
	public class CRWDocVerificationTrackerEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWDocVerificationTrackerEntity>
	{
		/// <summary>CTor.</summary>
		public CRWDocVerificationTrackerEntityFactory():base("CRWDocVerificationTrackerEntity", EntityType.CRWDocVerificationTrackerEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWDocVerificationTrackerEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwHobReportEntity objects.</summary>
	[Serializable()]
	public class CrwHobReportEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwHobReportEntity>
	{
		/// <summary>CTor.</summary>
		public CrwHobReportEntityFactory():base("CrwHobReportEntity", EntityType.CrwHobReportEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwHobReportEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportCrewNatSummaryEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportCrewNatSummaryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewNatSummaryEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportCrewNatSummaryEntityFactory():base("CRWHobReportCrewNatSummaryEntity", EntityType.CRWHobReportCrewNatSummaryEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewNatSummaryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportCrewSummaryEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportCrewSummaryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewSummaryEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportCrewSummaryEntityFactory():base("CRWHobReportCrewSummaryEntity", EntityType.CRWHobReportCrewSummaryEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewSummaryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportDataEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportDataEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportDataEntityFactory():base("CRWHobReportDataEntity", EntityType.CRWHobReportDataEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportDataCommentEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportDataCommentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataCommentEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportDataCommentEntityFactory():base("CRWHobReportDataCommentEntity", EntityType.CRWHobReportDataCommentEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataCommentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportDataCrewStatusEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportDataCrewStatusEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataCrewStatusEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportDataCrewStatusEntityFactory():base("CRWHobReportDataCrewStatusEntity", EntityType.CRWHobReportDataCrewStatusEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataCrewStatusEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportDataReportStatusEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportDataReportStatusEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataReportStatusEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportDataReportStatusEntityFactory():base("CRWHobReportDataReportStatusEntity", EntityType.CRWHobReportDataReportStatusEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataReportStatusEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWHobReportStatusEntity objects.</summary>
	[Serializable()]
	public class CRWHobReportStatusEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportStatusEntity>
	{
		/// <summary>CTor.</summary>
		public CRWHobReportStatusEntityFactory():base("CRWHobReportStatusEntity", EntityType.CRWHobReportStatusEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportStatusEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwjobTypeEntity objects.</summary>
	[Serializable()]
	public class CrwjobTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwjobTypeEntity>
	{
		/// <summary>CTor.</summary>
		public CrwjobTypeEntityFactory():base("CrwjobTypeEntity", EntityType.CrwjobTypeEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwjobTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWLanguageTypesEntity objects.</summary>
	[Serializable()]
	public class CRWLanguageTypesEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWLanguageTypesEntity>
	{
		/// <summary>CTor.</summary>
		public CRWLanguageTypesEntityFactory():base("CRWLanguageTypesEntity", EntityType.CRWLanguageTypesEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWLanguageTypesEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwmemoReadHistoryEntity objects.</summary>
	[Serializable()]
	public class CrwmemoReadHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwmemoReadHistoryEntity>
	{
		/// <summary>CTor.</summary>
		public CrwmemoReadHistoryEntityFactory():base("CrwmemoReadHistoryEntity", EntityType.CrwmemoReadHistoryEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwmemoReadHistoryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwmobilisationCheckListTypeExclusionEntity objects.</summary>
	[Serializable()]
	public class CrwmobilisationCheckListTypeExclusionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwmobilisationCheckListTypeExclusionEntity>
	{
		/// <summary>CTor.</summary>
		public CrwmobilisationCheckListTypeExclusionEntityFactory():base("CrwmobilisationCheckListTypeExclusionEntity", EntityType.CrwmobilisationCheckListTypeExclusionEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwmobilisationCheckListTypeExclusionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwNTBRReasonEntity objects.</summary>
	[Serializable()]
	public class CrwNTBRReasonEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity>
	{
		/// <summary>CTor.</summary>
		public CrwNTBRReasonEntityFactory():base("CrwNTBRReasonEntity", EntityType.CrwNTBRReasonEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwNTBRReasonTypeEntity objects.</summary>
	[Serializable()]
	public class CrwNTBRReasonTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonTypeEntity>
	{
		/// <summary>CTor.</summary>
		public CrwNTBRReasonTypeEntityFactory():base("CrwNTBRReasonTypeEntity", EntityType.CrwNTBRReasonTypeEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CRWPersonalDetailsForeignEntity objects.</summary>
	[Serializable()]
	public class CRWPersonalDetailsForeignEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWPersonalDetailsForeignEntity>
	{
		/// <summary>CTor.</summary>
		public CRWPersonalDetailsForeignEntityFactory():base("CRWPersonalDetailsForeignEntity", EntityType.CRWPersonalDetailsForeignEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWPersonalDetailsForeignEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwportAirportMappingEntity objects.</summary>
	[Serializable()]
	public class CrwportAirportMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwportAirportMappingEntity>
	{
		/// <summary>CTor.</summary>
		public CrwportAirportMappingEntityFactory():base("CrwportAirportMappingEntity", EntityType.CrwportAirportMappingEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwportAirportMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwproficiencyStatusRootGroupEntity objects.</summary>
	[Serializable()]
	public class CrwproficiencyStatusRootGroupEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwproficiencyStatusRootGroupEntity>
	{
		/// <summary>CTor.</summary>
		public CrwproficiencyStatusRootGroupEntityFactory():base("CrwproficiencyStatusRootGroupEntity", EntityType.CrwproficiencyStatusRootGroupEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwproficiencyStatusRootGroupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwPromotionHeaderEntity objects.</summary>
	[Serializable()]
	public class CrwPromotionHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionHeaderEntity>
	{
		/// <summary>CTor.</summary>
		public CrwPromotionHeaderEntityFactory():base("CrwPromotionHeaderEntity", EntityType.CrwPromotionHeaderEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwPromotionMemoEntity objects.</summary>
	[Serializable()]
	public class CrwPromotionMemoEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionMemoEntity>
	{
		/// <summary>CTor.</summary>
		public CrwPromotionMemoEntityFactory():base("CrwPromotionMemoEntity", EntityType.CrwPromotionMemoEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionMemoEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwrankIndustryTypesMappingEntity objects.</summary>
	[Serializable()]
	public class CrwrankIndustryTypesMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrankIndustryTypesMappingEntity>
	{
		/// <summary>CTor.</summary>
		public CrwrankIndustryTypesMappingEntityFactory():base("CrwrankIndustryTypesMappingEntity", EntityType.CrwrankIndustryTypesMappingEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrankIndustryTypesMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwrecruitmentTagEntity objects.</summary>
	[Serializable()]
	public class CrwrecruitmentTagEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTagEntity>
	{
		/// <summary>CTor.</summary>
		public CrwrecruitmentTagEntityFactory():base("CrwrecruitmentTagEntity", EntityType.CrwrecruitmentTagEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTagEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwrecruitmentTrackingEntity objects.</summary>
	[Serializable()]
	public class CrwrecruitmentTrackingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity>
	{
		/// <summary>CTor.</summary>
		public CrwrecruitmentTrackingEntityFactory():base("CrwrecruitmentTrackingEntity", EntityType.CrwrecruitmentTrackingEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwReliefRulesTemplateEntity objects.</summary>
	[Serializable()]
	public class CrwReliefRulesTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReliefRulesTemplateEntity>
	{
		/// <summary>CTor.</summary>
		public CrwReliefRulesTemplateEntityFactory():base("CrwReliefRulesTemplateEntity", EntityType.CrwReliefRulesTemplateEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReliefRulesTemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwReqCombinedExperienceTemplateEntity objects.</summary>
	[Serializable()]
	public class CrwReqCombinedExperienceTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReqCombinedExperienceTemplateEntity>
	{
		/// <summary>CTor.</summary>
		public CrwReqCombinedExperienceTemplateEntityFactory():base("CrwReqCombinedExperienceTemplateEntity", EntityType.CrwReqCombinedExperienceTemplateEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwReqCombinedExperienceTemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwRequirementCandidateEntity objects.</summary>
	[Serializable()]
	public class CrwRequirementCandidateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>
	{
		/// <summary>CTor.</summary>
		public CrwRequirementCandidateEntityFactory():base("CrwRequirementCandidateEntity", EntityType.CrwRequirementCandidateEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CrwRequirementRecCellMapEntity objects.</summary>
	[Serializable()]
	public class CrwRequirementRecCellMapEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>
	{
		/// <summary>CTor.</summary>
		public CrwRequirementRecCellMapEntityFactory():base("CrwRequirementRecCellMapEntity", EntityType.CrwRequirementRecCellMapEntity, false)
		{
		}

		/// <summary>Factory method which creates a new IEntity2 instance using the passed in fields.</summary>
		/// <param name="fields">Fields object to use for the new object.</param>
		/// <returns>Newly created IEntity2 instance.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity(fields);
			return toReturn;
		}
	}
}
