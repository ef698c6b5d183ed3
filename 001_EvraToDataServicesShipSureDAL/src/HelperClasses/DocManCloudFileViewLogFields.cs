#pragma warning disable 1591
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManCloudFileViewLogEntity</summary>
	public class DocManCloudFileViewLogFields
	{
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmfId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfIsdeleted' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfIsdeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmfIsdeleted);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfUpdatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmfUpdatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmfUpdatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmfUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmfUpdatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlActionedByUser' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlActionedByUser { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlActionedByUser);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlCreatedBy' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlCreatedBy);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlCreatedOn' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlCreatedOn);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlUpdatedOnUtc' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlUpdatedOnUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlUpdatedOnUtc);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlVesselName' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlVesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlVesselName);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'DmlViewdate' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmlViewdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.DmlViewdate);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'Rowguid' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.Rowguid);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'UsrId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.UsrId);}}
		/// <summary>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance representing the 'VesId' field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManCloudFileViewLogFieldIndex.VesId);}}
	}
}
#pragma warning restore 1591
