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
	/// Field Creation Class for entity CloudDataSourceEntity
	/// </summary>
	public class CloudDataSourceFields
	{
		/// <summary>
		/// Creates a new CloudDataSourceFields.BusinessDomainField instance.
		/// </summary>
		public static EntityField2 BusinessDomain { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.BusinessDomain);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.CategoryDescriptionField instance.
		/// </summary>
		public static EntityField2 CategoryDescription { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.CategoryDescription);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.CategoryFriendlyNameField instance.
		/// </summary>
		public static EntityField2 CategoryFriendlyName { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.CategoryFriendlyName);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxAllowMultipleField instance.
		/// </summary>
		public static EntityField2 EtxAllowMultiple { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxAllowMultiple);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxAttributeField instance.
		/// </summary>
		public static EntityField2 EtxAttribute { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxAttribute);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxCancelledField instance.
		/// </summary>
		public static EntityField2 EtxCancelled { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxCancelled);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxCloudFolderField instance.
		/// </summary>
		public static EntityField2 EtxCloudFolder { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxCloudFolder);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxConsiderVesselReplicationProfileSizeField instance.
		/// </summary>
		public static EntityField2 EtxConsiderVesselReplicationProfileSize { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxConsiderVesselReplicationProfileSize);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxGenerateThumbnailField instance.
		/// </summary>
		public static EntityField2 EtxGenerateThumbnail { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxGenerateThumbnail);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxIdField instance.
		/// </summary>
		public static EntityField2 EtxId { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxId);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxIsSyncOnLowProfileField instance.
		/// </summary>
		public static EntityField2 EtxIsSyncOnLowProfile { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxIsSyncOnLowProfile);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxMaxUploadSizeInKbField instance.
		/// </summary>
		public static EntityField2 EtxMaxUploadSizeInKb { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxMaxUploadSizeInKb);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxPrefixField instance.
		/// </summary>
		public static EntityField2 EtxPrefix { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxPrefix);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxStorageConfigurationField instance.
		/// </summary>
		public static EntityField2 EtxStorageConfiguration { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxStorageConfiguration);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxTableField instance.
		/// </summary>
		public static EntityField2 EtxTable { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxTable);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxTypeField instance.
		/// </summary>
		public static EntityField2 EtxType { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxType);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.EtxVesselQueryField instance.
		/// </summary>
		public static EntityField2 EtxVesselQuery { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.EtxVesselQuery);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.RowguidField instance.
		/// </summary>
		public static EntityField2 Rowguid { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.Rowguid);}	}
		/// <summary>
		/// Creates a new CloudDataSourceFields.ThumbCloudFolderField instance.
		/// </summary>
		public static EntityField2 ThumbCloudFolder { get {	return (EntityField2)EntityFieldFactory.Create(CloudDataSourceFieldIndex.ThumbCloudFolder);}	}
	}
}
