#pragma warning disable 1591
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManCloudFileTagEntity</summary>
	public class DocManCloudFileTagFields
	{
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmfId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtCreatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtCreatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtCreatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtCreatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtIsdeleted' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtIsdeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtIsdeleted);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtTag' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtTag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtTag);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtUpdatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtUpdatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmtUpdatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.DmtUpdatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'Rowguid' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.Rowguid);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'VesId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileTagFieldIndex.VesId);}}
	}
}
#pragma warning restore 1591
