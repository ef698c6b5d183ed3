#pragma warning disable 1591
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManCloudFileRequestLogEntity</summary>
	public class DocManCloudFileRequestLogFields
	{
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmfId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmrId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmrId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmrIsdeleted' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmrIsdeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmrIsdeleted);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmrRequestdate' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmrRequestdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmrRequestdate);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmrUpdatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmrUpdatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmrUpdatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.DmrUpdatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'Rowguid' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.Rowguid);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'UsrId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.UsrId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'VesId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileRequestLogFieldIndex.VesId);}}
	}
}
#pragma warning restore 1591
