using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManCloudFileEntity</summary>
	public class DocManCloudFileFields
	{
		/// <summary>Creates a new DocManCloudFileEntity.DmcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmcId);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfApplicableForAllVessels field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfApplicableForAllVessels { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfApplicableForAllVessels);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfCreatedBy { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfCreatedBy);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfCreatedOn { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfCreatedOn);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfDocRefNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfDocRefNo { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfDocRefNo);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFile field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFile { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFile);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFilename field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFilename { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFilename);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFilepath field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFilepath { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFilepath);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFileProperties field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFileProperties { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFileProperties);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFilesize field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFilesize { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFilesize);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfFiletype field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfFiletype { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfFiletype);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfId);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfIdReference field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfIdReference { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfIdReference);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfIsdeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfIsdeleted { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfIsdeleted);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfIsrequested field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfIsrequested { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfIsrequested);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfIsVesselSensitive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfIsVesselSensitive { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfIsVesselSensitive);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfNotes { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfNotes);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfRequestedTransferDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfRequestedTransferDate { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfRequestedTransferDate);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfTemplateId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfTemplateId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfTemplateId);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfUpdatedBy { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfUpdatedBy);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfUpdatedOn { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfUpdatedOn);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfUpdatedOnUtc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfUpdatedOnUtc { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfUpdatedOnUtc);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmfVersion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfVersion { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmfVersion);}}
		/// <summary>Creates a new DocManCloudFileEntity.DmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.DmId);}}
		/// <summary>Creates a new DocManCloudFileEntity.EttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EttId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.EttId);}}
		/// <summary>Creates a new DocManCloudFileEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.Rowguid);}}
		/// <summary>Creates a new DocManCloudFileEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.VesId);}}
		/// <summary>Creates a new DocManCloudFileEntity.VlkIdCriticality field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdCriticality { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.VlkIdCriticality);}}
		/// <summary>Creates a new DocManCloudFileEntity.VlkIdIndicationType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdIndicationType { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.VlkIdIndicationType);}}
		/// <summary>Creates a new DocManCloudFileEntity.VlkIdStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdStatus { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.VlkIdStatus);}}
		/// <summary>Creates a new DocManCloudFileEntity.VlkIdVesselMappingType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdVesselMappingType { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileFieldIndex.VlkIdVesselMappingType);}}
	}
}
