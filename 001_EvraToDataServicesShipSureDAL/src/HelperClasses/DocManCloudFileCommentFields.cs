#pragma warning disable 1591
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManCloudFileCommentEntity</summary>
	public class DocManCloudFileCommentFields
	{
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DatId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DatId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcAcceptedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcAcceptedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcAcceptedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcAttribute' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcAttribute { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcAttribute);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcComment' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcComment);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcCreatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcCreatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcCreatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcCreatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcFileSize' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcFileSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcFileSize);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcFileType' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcFileType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcFileType);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcIsAccepted' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcIsAccepted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcIsAccepted);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcIsDeleted' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcIsDeleted);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcUpdatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcUpdatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcUpdatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcUpdatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcUpdatedOnUtc' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcUpdatedOnUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcUpdatedOnUtc);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcVersion' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcVersion);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcVersionNumber' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcVersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcVersionNumber);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmcVesselName' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmcVesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmcVesselName);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.DmfId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'EttId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EttId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.EttId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'Rowguid' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.Rowguid);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'UsrId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.UsrId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'VesId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.VesId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'VlkIdStatus' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileCommentFieldIndex.VlkIdStatus);}}
	}
}
#pragma warning restore 1591
