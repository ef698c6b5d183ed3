///////////////////////////////////////////////////////////////
// LLBLGen Pro® 5.9.4.
// Code was generated on: 12-09-2025 10:50:03
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CloudEntityExtensionEntity
	/// </summary>
	public class CloudEntityExtensionFields
	{
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.ActiveField instance.
		/// </summary>
		public static EntityField2 Active { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.Active);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.CeeIdField instance.
		/// </summary>
		public static EntityField2 CeeId { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.CeeId);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.CteAllowCompressionField instance.
		/// </summary>
		public static EntityField2 CteAllowCompression { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.CteAllowCompression);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.CteCaptureDownloadLogField instance.
		/// </summary>
		public static EntityField2 CteCaptureDownloadLog { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.CteCaptureDownloadLog);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.CteMaxUploadSizeField instance.
		/// </summary>
		public static EntityField2 CteMaxUploadSize { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.CteMaxUploadSize);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.DetIdField instance.
		/// </summary>
		public static EntityField2 DetId { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.DetId);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.EtxIdField instance.
		/// </summary>
		public static EntityField2 EtxId { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.EtxId);}	}
		/// <summary>
		/// Creates a new CloudEntityExtensionFields.RowguidField instance.
		/// </summary>
		public static EntityField2 Rowguid { get {	return (EntityField2)EntityFieldFactory.Create(CloudEntityExtensionFieldIndex.Rowguid);}	}
	}
}
