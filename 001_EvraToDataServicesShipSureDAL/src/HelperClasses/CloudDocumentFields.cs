///////////////////////////////////////////////////////////////
// LLBLGen Pro® 5.9.4.
// Code was generated on: 11-03-2022 13:54:44
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CloudDocumentEntity
	/// </summary>
	public class CloudDocumentFields
	{
		/// <summary>
		/// Creates a new CloudDocumentFields.BudIdField instance.
		/// </summary>
		public static EntityField2 BudId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.BudId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.CloudFolderField instance.
		/// </summary>
		public static EntityField2 CloudFolder { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.CloudFolder);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.CloudStatusField instance.
		/// </summary>
		public static EntityField2 CloudStatus { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.CloudStatus);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.CmpIdField instance.
		/// </summary>
		public static EntityField2 CmpId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.CmpId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.CoyIdField instance.
		/// </summary>
		public static EntityField2 CoyId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.CoyId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.CrwIdField instance.
		/// </summary>
		public static EntityField2 CrwId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.CrwId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.DstIdSourceTypeField instance.
		/// </summary>
		public static EntityField2 DstIdSourceType { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.DstIdSourceType);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttCancelledField instance.
		/// </summary>
		public static EntityField2 EttCancelled { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttCancelled);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttCreatedByField instance.
		/// </summary>
		public static EntityField2 EttCreatedBy { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttCreatedBy);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttCreatedOnField instance.
		/// </summary>
		public static EntityField2 EttCreatedOn { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttCreatedOn);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttDescField instance.
		/// </summary>
		public static EntityField2 EttDesc { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttDesc);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttFileNameField instance.
		/// </summary>
		public static EntityField2 EttFileName { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttFileName);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttFriendlyFileNameField instance.
		/// </summary>
		public static EntityField2 EttFriendlyFileName { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttFriendlyFileName);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttIdField instance.
		/// </summary>
		public static EntityField2 EttId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttOcrvalidationDateField instance.
		/// </summary>
		public static EntityField2 EttOcrvalidationDate { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttOcrvalidationDate);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttOcrvalidationStatusField instance.
		/// </summary>
		public static EntityField2 EttOcrvalidationStatus { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttOcrvalidationStatus);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttReference1Field instance.
		/// </summary>
		public static EntityField2 EttReference1 { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttReference1);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttReference2Field instance.
		/// </summary>
		public static EntityField2 EttReference2 { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttReference2);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttReference3Field instance.
		/// </summary>
		public static EntityField2 EttReference3 { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttReference3);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttReference4Field instance.
		/// </summary>
		public static EntityField2 EttReference4 { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttReference4);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttReplicateToVesselField instance.
		/// </summary>
		public static EntityField2 EttReplicateToVessel { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttReplicateToVessel);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttScanSitIdField instance.
		/// </summary>
		public static EntityField2 EttScanSitId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttScanSitId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttSequenceField instance.
		/// </summary>
		public static EntityField2 EttSequence { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttSequence);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttSizeField instance.
		/// </summary>
		public static EntityField2 EttSize { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttSize);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttUpdatedByField instance.
		/// </summary>
		public static EntityField2 EttUpdatedBy { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttUpdatedBy);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EttUpdatedOnField instance.
		/// </summary>
		public static EntityField2 EttUpdatedOn { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EttUpdatedOn);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.EtxIdField instance.
		/// </summary>
		public static EntityField2 EtxId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.EtxId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.FileDataField instance.
		/// </summary>
		public static EntityField2 FileData { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.FileData);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.FkMatchedIdField instance.
		/// </summary>
		public static EntityField2 FkMatchedId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.FkMatchedId);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.IsDestSyncField instance.
		/// </summary>
		public static EntityField2 IsDestSync { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.IsDestSync);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.IsFileSyncField instance.
		/// </summary>
		public static EntityField2 IsFileSync { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.IsFileSync);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.MigrationStatusField instance.
		/// </summary>
		public static EntityField2 MigrationStatus { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.MigrationStatus);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.RowguidField instance.
		/// </summary>
		public static EntityField2 Rowguid { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.Rowguid);}	}
		/// <summary>
		/// Creates a new CloudDocumentFields.VesIdField instance.
		/// </summary>
		public static EntityField2 VesId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDocumentFieldIndex.VesId);}	}
	}
}
