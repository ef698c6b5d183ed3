// Generated from the entity, field and relation classes of this DAL.
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWAirportDetailEntity</summary>
	public partial class CRWAirportDetailFields
	{
		/// <summary>Creates a new CRWAirportDetailEntity.AicId field instance</summary>
		public static EntityField2 AicId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.AicId); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapAirPortType field instance</summary>
		public static EntityField2 CapAirPortType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapAirPortType); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapCancelled field instance</summary>
		public static EntityField2 CapCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapCancelled); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapCreatedBy field instance</summary>
		public static EntityField2 CapCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapCreatedBy); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapCreatedOn field instance</summary>
		public static EntityField2 CapCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapCreatedOn); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapId field instance</summary>
		public static EntityField2 CapId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapId); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapPrimary field instance</summary>
		public static EntityField2 CapPrimary
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapPrimary); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapUpdatedBy field instance</summary>
		public static EntityField2 CapUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapUpdatedBy); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CapUpdatedOn field instance</summary>
		public static EntityField2 CapUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CapUpdatedOn); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CRWAirportDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWAirportDetailFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CRWCadetProgramDetailEntity</summary>
	public partial class CRWCadetProgramDetailFields
	{
		/// <summary>Creates a new CRWCadetProgramDetailEntity.CcpId field instance</summary>
		public static EntityField2 CcpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CcpId); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtBatchNumber field instance</summary>
		public static EntityField2 CdtBatchNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtBatchNumber); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtCreatedBy field instance</summary>
		public static EntityField2 CdtCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtCreatedBy); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtCreatedOn field instance</summary>
		public static EntityField2 CdtCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtCreatedOn); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtEndDate field instance</summary>
		public static EntityField2 CdtEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtEndDate); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtId field instance</summary>
		public static EntityField2 CdtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtId); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtReadyForSea field instance</summary>
		public static EntityField2 CdtReadyForSea
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtReadyForSea); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtStartDate field instance</summary>
		public static EntityField2 CdtStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtStartDate); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtStudyStageId field instance</summary>
		public static EntityField2 CdtStudyStageId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtStudyStageId); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtUpdatedBy field instance</summary>
		public static EntityField2 CdtUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtUpdatedBy); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CdtUpdatedOn field instance</summary>
		public static EntityField2 CdtUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CdtUpdatedOn); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.EstimatedCocReceipt field instance</summary>
		public static EntityField2 EstimatedCocReceipt
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.EstimatedCocReceipt); }
		}

		/// <summary>Creates a new CRWCadetProgramDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramDetailFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CRWCadetProgramTypeEntity</summary>
	public partial class CRWCadetProgramTypeFields
	{
		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpCancelled field instance</summary>
		public static EntityField2 CcpCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpCancelled); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpCreatedBy field instance</summary>
		public static EntityField2 CcpCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpCreatedBy); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpCreatedOn field instance</summary>
		public static EntityField2 CcpCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpCreatedOn); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpDescription field instance</summary>
		public static EntityField2 CcpDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpDescription); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpId field instance</summary>
		public static EntityField2 CcpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpId); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpNotes field instance</summary>
		public static EntityField2 CcpNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpNotes); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpSeatimeInDays field instance</summary>
		public static EntityField2 CcpSeatimeInDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpSeatimeInDays); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpSeatimeInMonths field instance</summary>
		public static EntityField2 CcpSeatimeInMonths
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpSeatimeInMonths); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpStudyLengthYears field instance</summary>
		public static EntityField2 CcpStudyLengthYears
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpStudyLengthYears); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpUpdatedBy field instance</summary>
		public static EntityField2 CcpUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpUpdatedBy); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.CcpUpdatedOn field instance</summary>
		public static EntityField2 CcpUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.CcpUpdatedOn); }
		}

		/// <summary>Creates a new CRWCadetProgramTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCadetProgramTypeFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CRWCovidVaccineEntity</summary>
	public partial class CRWCovidVaccineFields
	{
		/// <summary>Creates a new CRWCovidVaccineEntity.ArchiveCrdId field instance</summary>
		public static EntityField2 ArchiveCrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.ArchiveCrdId); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvBatchNumber field instance</summary>
		public static EntityField2 CcvBatchNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvBatchNumber); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvCancelled field instance</summary>
		public static EntityField2 CcvCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvCancelled); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvCreatedBy field instance</summary>
		public static EntityField2 CcvCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvCreatedBy); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvCreatedOn field instance</summary>
		public static EntityField2 CcvCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvCreatedOn); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvEstimatedDurationLength field instance</summary>
		public static EntityField2 CcvEstimatedDurationLength
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvEstimatedDurationLength); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvId field instance</summary>
		public static EntityField2 CcvId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvId); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvUpdatedBy field instance</summary>
		public static EntityField2 CcvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvUpdatedBy); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvUpdatedOn field instance</summary>
		public static EntityField2 CcvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvUpdatedOn); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvVaccineCompletedOn field instance</summary>
		public static EntityField2 CcvVaccineCompletedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvVaccineCompletedOn); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvVaccineDate field instance</summary>
		public static EntityField2 CcvVaccineDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvVaccineDate); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvVaccinePlace field instance</summary>
		public static EntityField2 CcvVaccinePlace
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvVaccinePlace); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvVaccineProvider field instance</summary>
		public static EntityField2 CcvVaccineProvider
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvVaccineProvider); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CcvVaccineType field instance</summary>
		public static EntityField2 CcvVaccineType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CcvVaccineType); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CntId); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.CrdId field instance</summary>
		public static EntityField2 CrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.CrdId); }
		}

		/// <summary>Creates a new CRWCovidVaccineEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWCovidVaccineFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueAuditLogEntity</summary>
	public partial class CatalogueAuditLogFields
	{
		/// <summary>Creates a new CatalogueAuditLogEntity.CaeId field instance</summary>
		public static EntityField2 CaeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CaeId); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalCreatedBy field instance</summary>
		public static EntityField2 CalCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalCreatedBy); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalCreatedOn field instance</summary>
		public static EntityField2 CalCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalCreatedOn); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalDescription field instance</summary>
		public static EntityField2 CalDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalDescription); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalId field instance</summary>
		public static EntityField2 CalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalId); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalRoleIdentifier field instance</summary>
		public static EntityField2 CalRoleIdentifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalRoleIdentifier); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalUpdatedBy field instance</summary>
		public static EntityField2 CalUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalUpdatedBy); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalUpdatedOn field instance</summary>
		public static EntityField2 CalUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalUpdatedOn); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CalUpdatedUtc field instance</summary>
		public static EntityField2 CalUpdatedUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CalUpdatedUtc); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.CatId field instance</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogueAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueAuditLogEventTypeEntity</summary>
	public partial class CatalogueAuditLogEventTypeFields
	{
		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeCreatedBy field instance</summary>
		public static EntityField2 CaeCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeCreatedBy); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeCreatedOn field instance</summary>
		public static EntityField2 CaeCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeCreatedOn); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeId field instance</summary>
		public static EntityField2 CaeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeId); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeName field instance</summary>
		public static EntityField2 CaeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeName); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeUpdatedBy field instance</summary>
		public static EntityField2 CaeUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedBy); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.CaeUpdatedOn field instance</summary>
		public static EntityField2 CaeUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.CaeUpdatedOn); }
		}

		/// <summary>Creates a new CatalogueAuditLogEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueAuditLogEventTypeFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueDurationEntity</summary>
	public partial class CatalogueDurationFields
	{
		/// <summary>Creates a new CatalogueDurationEntity.CatId field instance</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.CduId field instance</summary>
		public static EntityField2 CduId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.CduId); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.CurId); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.ExpiryDate field instance</summary>
		public static EntityField2 ExpiryDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.ExpiryDate); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.IsDeleted); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.StartDate field instance</summary>
		public static EntityField2 StartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.StartDate); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.Status); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogueDurationEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueDurationFieldIndex.UpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueEquipmentEntity</summary>
	public partial class CatalogueEquipmentFields
	{
		/// <summary>Creates a new CatalogueEquipmentEntity.CatId field instance</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.CetId field instance</summary>
		public static EntityField2 CetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.CetId); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.PtrId); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogueEquipmentEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueEquipmentFieldIndex.UpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueHeaderEntity</summary>
	public partial class CatalogueHeaderFields
	{
		/// <summary>Creates a new CatalogueHeaderEntity.CatId field instance</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CatIsActive field instance</summary>
		public static EntityField2 CatIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CatIsActive); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CatIsContract field instance</summary>
		public static EntityField2 CatIsContract
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CatIsContract); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CatName field instance</summary>
		public static EntityField2 CatName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CatName); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CatRepToAllVes field instance</summary>
		public static EntityField2 CatRepToAllVes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CatRepToAllVes); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogueHeaderEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueHeaderFieldIndex.UpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueItemEntity</summary>
	public partial class CatalogueItemFields
	{
		/// <summary>Creates a new CatalogueItemEntity.CduId field instance</summary>
		public static EntityField2 CduId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.CduId); }
		}

		/// <summary>Creates a new CatalogueItemEntity.CidId field instance</summary>
		public static EntityField2 CidId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.CidId); }
		}

		/// <summary>Creates a new CatalogueItemEntity.CiId field instance</summary>
		public static EntityField2 CiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.CiId); }
		}

		/// <summary>Creates a new CatalogueItemEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogueItemEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogueItemEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.IsDeleted); }
		}

		/// <summary>Creates a new CatalogueItemEntity.MinOrderQty field instance</summary>
		public static EntityField2 MinOrderQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.MinOrderQty); }
		}

		/// <summary>Creates a new CatalogueItemEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogueItemEntity.UnitCost field instance</summary>
		public static EntityField2 UnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.UnitCost); }
		}

		/// <summary>Creates a new CatalogueItemEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogueItemEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemFieldIndex.UpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CatalogueItemDetailEntity</summary>
	public partial class CatalogueItemDetailFields
	{
		/// <summary>Creates a new CatalogueItemDetailEntity.CatId field instance</summary>
		public static EntityField2 CatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.CertificateName field instance</summary>
		public static EntityField2 CertificateName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CertificateName); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.CertificateRequired field instance</summary>
		public static EntityField2 CertificateRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CertificateRequired); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.CidId field instance</summary>
		public static EntityField2 CidId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CidId); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.ComponentName); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.Description); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.DglId field instance</summary>
		public static EntityField2 DglId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.DglId); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.DrawingPos field instance</summary>
		public static EntityField2 DrawingPos
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.DrawingPos); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.HarmonizedNumber field instance</summary>
		public static EntityField2 HarmonizedNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.HarmonizedNumber); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.HarmonizedWeight field instance</summary>
		public static EntityField2 HarmonizedWeight
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.HarmonizedWeight); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.IsDangerousGoods field instance</summary>
		public static EntityField2 IsDangerousGoods
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.IsDangerousGoods); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.IsDeleted); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.MakersRef field instance</summary>
		public static EntityField2 MakersRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.MakersRef); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.MunId field instance</summary>
		public static EntityField2 MunId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.MunId); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.PartName field instance</summary>
		public static EntityField2 PartName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.PartName); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.PlateSheetNumber field instance</summary>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.PlateSheetNumber); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CatalogueItemDetailEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueItemDetailFieldIndex.UpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CrewPayScaleItemNameEntity</summary>
	public partial class CrewPayScaleItemNameFields
	{
		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnAccountingName field instance</summary>
		public static EntityField2 PsnAccountingName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnAccountingName); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnAvlblAtt field instance</summary>
		public static EntityField2 PsnAvlblAtt
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnAvlblAtt); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnCalculatedPayment field instance</summary>
		public static EntityField2 PsnCalculatedPayment
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnCalculatedPayment); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnCode field instance</summary>
		public static EntityField2 PsnCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnCode); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnColId field instance</summary>
		public static EntityField2 PsnColId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnColId); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDate field instance</summary>
		public static EntityField2 PsnDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDate); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDecimal field instance</summary>
		public static EntityField2 PsnDecimal
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDecimal); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDeduction field instance</summary>
		public static EntityField2 PsnDeduction
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDeduction); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDefaultCostCode field instance</summary>
		public static EntityField2 PsnDefaultCostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDefaultCostCode); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDefOfficer field instance</summary>
		public static EntityField2 PsnDefOfficer
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDefOfficer); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnDefRating field instance</summary>
		public static EntityField2 PsnDefRating
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnDefRating); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnEndPoint field instance</summary>
		public static EntityField2 PsnEndPoint
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnEndPoint); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnFieldSize field instance</summary>
		public static EntityField2 PsnFieldSize
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnFieldSize); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnFormulae field instance</summary>
		public static EntityField2 PsnFormulae
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnFormulae); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnFormulaeLock field instance</summary>
		public static EntityField2 PsnFormulaeLock
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnFormulaeLock); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnId field instance</summary>
		public static EntityField2 PsnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnId); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnIsAccumulator field instance</summary>
		public static EntityField2 PsnIsAccumulator
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnIsAccumulator); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnIsApplicableForTimesheet field instance</summary>
		public static EntityField2 PsnIsApplicableForTimesheet
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnIsApplicableForTimesheet); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnIsCancelled field instance</summary>
		public static EntityField2 PsnIsCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnIsCancelled); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnIsConfigurableAtClient field instance</summary>
		public static EntityField2 PsnIsConfigurableAtClient
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnIsConfigurableAtClient); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnIsSeniorityPay field instance</summary>
		public static EntityField2 PsnIsSeniorityPay
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnIsSeniorityPay); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnMultiTransAllow field instance</summary>
		public static EntityField2 PsnMultiTransAllow
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnMultiTransAllow); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnName field instance</summary>
		public static EntityField2 PsnName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnName); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnNominalCode field instance</summary>
		public static EntityField2 PsnNominalCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnNominalCode); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnNotInPayscaleTotal field instance</summary>
		public static EntityField2 PsnNotInPayscaleTotal
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnNotInPayscaleTotal); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnNumeric field instance</summary>
		public static EntityField2 PsnNumeric
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnNumeric); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnOutputCode field instance</summary>
		public static EntityField2 PsnOutputCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnOutputCode); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnPayattribute field instance</summary>
		public static EntityField2 PsnPayattribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnPayattribute); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnPaySlipName field instance</summary>
		public static EntityField2 PsnPaySlipName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnPaySlipName); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnRateIsMultiplier field instance</summary>
		public static EntityField2 PsnRateIsMultiplier
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnRateIsMultiplier); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnRepseq field instance</summary>
		public static EntityField2 PsnRepseq
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnRepseq); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnReqdForLetter field instance</summary>
		public static EntityField2 PsnReqdForLetter
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnReqdForLetter); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnSeq field instance</summary>
		public static EntityField2 PsnSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnSeq); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnStaticField field instance</summary>
		public static EntityField2 PsnStaticField
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnStaticField); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnTimeAttribute field instance</summary>
		public static EntityField2 PsnTimeAttribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnTimeAttribute); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnUpdatedBy field instance</summary>
		public static EntityField2 PsnUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnUpdatedBy); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.PsnUpdatedOn field instance</summary>
		public static EntityField2 PsnUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.PsnUpdatedOn); }
		}

		/// <summary>Creates a new CrewPayScaleItemNameEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewPayScaleItemNameFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity CrewWorkingListEntity</summary>
	public partial class CrewWorkingListFields
	{
		/// <summary>Creates a new CrewWorkingListEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.LnpId field instance</summary>
		public static EntityField2 LnpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.LnpId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.SetId field instance</summary>
		public static EntityField2 SetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.SetId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.UsrId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.WktId field instance</summary>
		public static EntityField2 WktId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.WktId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.WrkId field instance</summary>
		public static EntityField2 WrkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.WrkId); }
		}

		/// <summary>Creates a new CrewWorkingListEntity.WrkUpdatedOn field instance</summary>
		public static EntityField2 WrkUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewWorkingListFieldIndex.WrkUpdatedOn); }
		}

	}

	/// <summary>Field Creation Class for entity CrwberthDocumentMappedEntity</summary>
	public partial class CrwberthDocumentMappedFields
	{
		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmCancelled field instance</summary>
		public static EntityField2 CbmCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmCancelled); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmCreatedBy field instance</summary>
		public static EntityField2 CbmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmCreatedBy); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmCreatedOn field instance</summary>
		public static EntityField2 CbmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmCreatedOn); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmId field instance</summary>
		public static EntityField2 CbmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmId); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmUpdatedBy field instance</summary>
		public static EntityField2 CbmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmUpdatedBy); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.CbmUpdatedOn field instance</summary>
		public static EntityField2 CbmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.CbmUpdatedOn); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.DocId field instance</summary>
		public static EntityField2 DocId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.DocId); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrwberthDocumentMappedEntity.SvlId field instance</summary>
		public static EntityField2 SvlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwberthDocumentMappedFieldIndex.SvlId); }
		}

	}

	/// <summary>Field Creation Class for entity FormEntity</summary>
	public partial class FormFields
	{
		/// <summary>Creates a new FormEntity.DateCreated field instance</summary>
		public static EntityField2 DateCreated
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.DateCreated); }
		}

		/// <summary>Creates a new FormEntity.FormId field instance</summary>
		public static EntityField2 FormId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.FormId); }
		}

		/// <summary>Creates a new FormEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.IsActive); }
		}

		/// <summary>Creates a new FormEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.IsDeleted); }
		}

		/// <summary>Creates a new FormEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.Name); }
		}

		/// <summary>Creates a new FormEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity FormAssignmentEntity</summary>
	public partial class FormAssignmentFields
	{
		/// <summary>Creates a new FormAssignmentEntity.AssignmentDate field instance</summary>
		public static EntityField2 AssignmentDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.AssignmentDate); }
		}

		/// <summary>Creates a new FormAssignmentEntity.FormAssignmentId field instance</summary>
		public static EntityField2 FormAssignmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.FormAssignmentId); }
		}

		/// <summary>Creates a new FormAssignmentEntity.FormId field instance</summary>
		public static EntityField2 FormId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.FormId); }
		}

		/// <summary>Creates a new FormAssignmentEntity.Isdeleted field instance</summary>
		public static EntityField2 Isdeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.Isdeleted); }
		}

		/// <summary>Creates a new FormAssignmentEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.ParentId); }
		}

		/// <summary>Creates a new FormAssignmentEntity.ParentTableId field instance</summary>
		public static EntityField2 ParentTableId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.ParentTableId); }
		}

		/// <summary>Creates a new FormAssignmentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormAssignmentFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity FormCategorisationEntity</summary>
	public partial class FormCategorisationFields
	{
		/// <summary>Creates a new FormCategorisationEntity.FormCategorisationId field instance</summary>
		public static EntityField2 FormCategorisationId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategorisationFieldIndex.FormCategorisationId); }
		}

		/// <summary>Creates a new FormCategorisationEntity.FormCategoryId field instance</summary>
		public static EntityField2 FormCategoryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategorisationFieldIndex.FormCategoryId); }
		}

		/// <summary>Creates a new FormCategorisationEntity.FormId field instance</summary>
		public static EntityField2 FormId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategorisationFieldIndex.FormId); }
		}

		/// <summary>Creates a new FormCategorisationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategorisationFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity FormCategoryEntity</summary>
	public partial class FormCategoryFields
	{
		/// <summary>Creates a new FormCategoryEntity.CategoryName field instance</summary>
		public static EntityField2 CategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategoryFieldIndex.CategoryName); }
		}

		/// <summary>Creates a new FormCategoryEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategoryFieldIndex.DisplayName); }
		}

		/// <summary>Creates a new FormCategoryEntity.FormCategoryId field instance</summary>
		public static EntityField2 FormCategoryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategoryFieldIndex.FormCategoryId); }
		}

		/// <summary>Creates a new FormCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormCategoryFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity FormDataEntity</summary>
	public partial class FormDataFields
	{
		/// <summary>Creates a new FormDataEntity.AssignmentId field instance</summary>
		public static EntityField2 AssignmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.AssignmentId); }
		}

		/// <summary>Creates a new FormDataEntity.FieldName field instance</summary>
		public static EntityField2 FieldName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.FieldName); }
		}

		/// <summary>Creates a new FormDataEntity.FieldValue field instance</summary>
		public static EntityField2 FieldValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.FieldValue); }
		}

		/// <summary>Creates a new FormDataEntity.FormDataId field instance</summary>
		public static EntityField2 FormDataId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.FormDataId); }
		}

		/// <summary>Creates a new FormDataEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new FormDataEntity.RowIndex field instance</summary>
		public static EntityField2 RowIndex
		{
			get { return (EntityField2)EntityFieldFactory.Create(FormDataFieldIndex.RowIndex); }
		}

	}

	/// <summary>Field Creation Class for entity SEEMPVoyageSummaryEntity</summary>
	public partial class SEEMPVoyageSummaryFields
	{
		/// <summary>Creates a new SEEMPVoyageSummaryEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.PosId); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SphId field instance</summary>
		public static EntityField2 SphId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SphId); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsAncHrs field instance</summary>
		public static EntityField2 SvsAncHrs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsAncHrs); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsBoilCons field instance</summary>
		public static EntityField2 SvsBoilCons
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsBoilCons); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsCargo field instance</summary>
		public static EntityField2 SvsCargo
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsCargo); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsCertificateEedi field instance</summary>
		public static EntityField2 SvsCertificateEedi
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsCertificateEedi); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsCreatedBy field instance</summary>
		public static EntityField2 SvsCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsCreatedBy); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsCreatedOn field instance</summary>
		public static EntityField2 SvsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsCreatedOn); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDelete field instance</summary>
		public static EntityField2 SvsDelete
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDelete); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerAeutilise field instance</summary>
		public static EntityField2 SvsDerAeutilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerAeutilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerCo2 field instance</summary>
		public static EntityField2 SvsDerCo2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerCo2); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerCo2Pm field instance</summary>
		public static EntityField2 SvsDerCo2Pm
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerCo2Pm); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerEeoi field instance</summary>
		public static EntityField2 SvsDerEeoi
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerEeoi); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerEl field instance</summary>
		public static EntityField2 SvsDerEl
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerEl); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerMesfoc field instance</summary>
		public static EntityField2 SvsDerMesfoc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerMesfoc); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerShftUtilise field instance</summary>
		public static EntityField2 SvsDerShftUtilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerShftUtilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerSlip field instance</summary>
		public static EntityField2 SvsDerSlip
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerSlip); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerSludge field instance</summary>
		public static EntityField2 SvsDerSludge
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerSludge); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerTrim field instance</summary>
		public static EntityField2 SvsDerTrim
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerTrim); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDerTurbUtilise field instance</summary>
		public static EntityField2 SvsDerTurbUtilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDerTurbUtilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesAeutilise field instance</summary>
		public static EntityField2 SvsDesAeutilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesAeutilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesCo2 field instance</summary>
		public static EntityField2 SvsDesCo2
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesCo2); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesEeoi field instance</summary>
		public static EntityField2 SvsDesEeoi
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesEeoi); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesEl field instance</summary>
		public static EntityField2 SvsDesEl
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesEl); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesMesfoc field instance</summary>
		public static EntityField2 SvsDesMesfoc
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesMesfoc); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesShftUtilise field instance</summary>
		public static EntityField2 SvsDesShftUtilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesShftUtilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesSlip field instance</summary>
		public static EntityField2 SvsDesSlip
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesSlip); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesTrim field instance</summary>
		public static EntityField2 SvsDesTrim
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesTrim); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsDesTurbUtilise field instance</summary>
		public static EntityField2 SvsDesTurbUtilise
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsDesTurbUtilise); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsEmissionAsPerDist field instance</summary>
		public static EntityField2 SvsEmissionAsPerDist
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsEmissionAsPerDist); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsId field instance</summary>
		public static EntityField2 SvsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsId); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsShaftHrs field instance</summary>
		public static EntityField2 SvsShaftHrs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsShaftHrs); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsSludge field instance</summary>
		public static EntityField2 SvsSludge
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsSludge); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsSpeed field instance</summary>
		public static EntityField2 SvsSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsSpeed); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsTransportation field instance</summary>
		public static EntityField2 SvsTransportation
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsTransportation); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsTurbHrs field instance</summary>
		public static EntityField2 SvsTurbHrs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsTurbHrs); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsUpdatedBy field instance</summary>
		public static EntityField2 SvsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsUpdatedBy); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsUpdatedOn field instance</summary>
		public static EntityField2 SvsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsUpdatedOn); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsVoyHrs field instance</summary>
		public static EntityField2 SvsVoyHrs
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsVoyHrs); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsWndDir field instance</summary>
		public static EntityField2 SvsWndDir
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsWndDir); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.SvsWndFrce field instance</summary>
		public static EntityField2 SvsWndFrce
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.SvsWndFrce); }
		}

		/// <summary>Creates a new SEEMPVoyageSummaryEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SEEMPVoyageSummaryFieldIndex.VesId); }
		}

	}

	/// <summary>Field Creation Class for entity VesDrillCampaignHistoryEntity</summary>
	public partial class VesDrillCampaignHistoryFields
	{
		/// <summary>Creates a new VesDrillCampaignHistoryEntity.DclIdResult field instance</summary>
		public static EntityField2 DclIdResult
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.DclIdResult); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.DclIdStatus field instance</summary>
		public static EntityField2 DclIdStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.DclIdStatus); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.PjiIdIntervalType field instance</summary>
		public static EntityField2 PjiIdIntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.PjiIdIntervalType); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.RnkIdResponsibility field instance</summary>
		public static EntityField2 RnkIdResponsibility
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.RnkIdResponsibility); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdcId field instance</summary>
		public static EntityField2 VdcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdcId); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhCompletedDate field instance</summary>
		public static EntityField2 VdhCompletedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhCompletedDate); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhCreatedBy field instance</summary>
		public static EntityField2 VdhCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhCreatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhCreatedOn field instance</summary>
		public static EntityField2 VdhCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhCreatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhDeleted field instance</summary>
		public static EntityField2 VdhDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhDeleted); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhDueDate field instance</summary>
		public static EntityField2 VdhDueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhDueDate); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhFromDate field instance</summary>
		public static EntityField2 VdhFromDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhFromDate); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhId field instance</summary>
		public static EntityField2 VdhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhId); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhIntervalValue field instance</summary>
		public static EntityField2 VdhIntervalValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhIntervalValue); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhIsDebriefingMeetingHeld field instance</summary>
		public static EntityField2 VdhIsDebriefingMeetingHeld
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhIsDebriefingMeetingHeld); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhRemarks field instance</summary>
		public static EntityField2 VdhRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhRemarks); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhUpdatedBy field instance</summary>
		public static EntityField2 VdhUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhUpdatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VdhUpdatedOn field instance</summary>
		public static EntityField2 VdhUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VdhUpdatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignHistoryEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignHistoryFieldIndex.VesId); }
		}

	}

	/// <summary>Field Creation Class for entity VesDrillCampaignLookupEntity</summary>
	public partial class VesDrillCampaignLookupFields
	{
		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclAllowMultipleReporting field instance</summary>
		public static EntityField2 DclAllowMultipleReporting
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclAllowMultipleReporting); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclCreatedBy field instance</summary>
		public static EntityField2 DclCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclCreatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclCreatedOn field instance</summary>
		public static EntityField2 DclCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclCreatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclDeleted field instance</summary>
		public static EntityField2 DclDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclDeleted); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclDescription field instance</summary>
		public static EntityField2 DclDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclDescription); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclId field instance</summary>
		public static EntityField2 DclId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclId); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclIsApplicableForOffice field instance</summary>
		public static EntityField2 DclIsApplicableForOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclIsApplicableForOffice); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclIsApplicableForVessel field instance</summary>
		public static EntityField2 DclIsApplicableForVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclIsApplicableForVessel); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclLookupCode field instance</summary>
		public static EntityField2 DclLookupCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclLookupCode); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclMappedToVesselSchedule field instance</summary>
		public static EntityField2 DclMappedToVesselSchedule
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclMappedToVesselSchedule); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclName field instance</summary>
		public static EntityField2 DclName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclName); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclParentId field instance</summary>
		public static EntityField2 DclParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclParentId); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclShortCode field instance</summary>
		public static EntityField2 DclShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclShortCode); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclSortOrder field instance</summary>
		public static EntityField2 DclSortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclSortOrder); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclUpdatedBy field instance</summary>
		public static EntityField2 DclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclUpdatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.DclUpdatedOn field instance</summary>
		public static EntityField2 DclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.DclUpdatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignLookupFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity VesDrillCampaignMaintainerEntity</summary>
	public partial class VesDrillCampaignMaintainerFields
	{
		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdActivatedDate field instance</summary>
		public static EntityField2 DcdActivatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdActivatedDate); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdCampaignRefNo field instance</summary>
		public static EntityField2 DcdCampaignRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdCampaignRefNo); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdCreatedBy field instance</summary>
		public static EntityField2 DcdCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdCreatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdCreatedOn field instance</summary>
		public static EntityField2 DcdCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdCreatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdDayOfInterval field instance</summary>
		public static EntityField2 DcdDayOfInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdDayOfInterval); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdDeleted field instance</summary>
		public static EntityField2 DcdDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdDeleted); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdDescription field instance</summary>
		public static EntityField2 DcdDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdDescription); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdDueDate field instance</summary>
		public static EntityField2 DcdDueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdDueDate); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdId field instance</summary>
		public static EntityField2 DcdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdId); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIntervalValue field instance</summary>
		public static EntityField2 DcdIntervalValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIntervalValue); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsActive field instance</summary>
		public static EntityField2 DcdIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsActive); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsCritical field instance</summary>
		public static EntityField2 DcdIsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsCritical); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsDefault field instance</summary>
		public static EntityField2 DcdIsDefault
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsDefault); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsDueDateSetByOffice field instance</summary>
		public static EntityField2 DcdIsDueDateSetByOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsDueDateSetByOffice); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsRecurringOnMonthLastDay field instance</summary>
		public static EntityField2 DcdIsRecurringOnMonthLastDay
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsRecurringOnMonthLastDay); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdIsStanding field instance</summary>
		public static EntityField2 DcdIsStanding
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdIsStanding); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdPurpose field instance</summary>
		public static EntityField2 DcdPurpose
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdPurpose); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdRefNo field instance</summary>
		public static EntityField2 DcdRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdRefNo); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdSummary field instance</summary>
		public static EntityField2 DcdSummary
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdSummary); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdTitle field instance</summary>
		public static EntityField2 DcdTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdTitle); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdUpdatedBy field instance</summary>
		public static EntityField2 DcdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DcdUpdatedOn field instance</summary>
		public static EntityField2 DcdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DcdUpdatedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DclIdCategory field instance</summary>
		public static EntityField2 DclIdCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DclIdCategory); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DclIdGroup field instance</summary>
		public static EntityField2 DclIdGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DclIdGroup); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DclIdScheduleBasedOn field instance</summary>
		public static EntityField2 DclIdScheduleBasedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DclIdScheduleBasedOn); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DclIdStatus field instance</summary>
		public static EntityField2 DclIdStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DclIdStatus); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.DclIdType field instance</summary>
		public static EntityField2 DclIdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.DclIdType); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.PjiIdIntervalType field instance</summary>
		public static EntityField2 PjiIdIntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.RnkIdResponsibility field instance</summary>
		public static EntityField2 RnkIdResponsibility
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility); }
		}

		/// <summary>Creates a new VesDrillCampaignMaintainerEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignMaintainerFieldIndex.Rowguid); }
		}

	}

	/// <summary>Field Creation Class for entity VesselRightShipDataEntity</summary>
	public partial class VesselRightShipDataFields
	{
		/// <summary>Creates a new VesselRightShipDataEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.Ghgrating field instance</summary>
		public static EntityField2 Ghgrating
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.Ghgrating); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.Imo field instance</summary>
		public static EntityField2 Imo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.Imo); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.PkRs field instance</summary>
		public static EntityField2 PkRs
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.PkRs); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.RightShip field instance</summary>
		public static EntityField2 RightShip
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.RightShip); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.VesId); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.Vessel field instance</summary>
		public static EntityField2 Vessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.Vessel); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.VrsId field instance</summary>
		public static EntityField2 VrsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.VrsId); }
		}

		/// <summary>Creates a new VesselRightShipDataEntity.YearMonth field instance</summary>
		public static EntityField2 YearMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselRightShipDataFieldIndex.YearMonth); }
		}

	}

}
