namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OcimfUploadLogEntity</summary>
	public class OcimfUploadLogFields
	{
		/// <summary>Creates a new OcimfUploadLogEntity.OcuDocumentKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuDocumentKey
		{
			// OcuDocumentKey is one field among the others here. Nothing in this class marks it as
			// a key or makes it unique.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuDocumentKey);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuError
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuError);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuId);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuInspectionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuInspectionDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuInspectionDate);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuStatus
		{
			// OcuStatus and OcuTransferred are separate columns, and a filter on one does not
			// constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuStatus);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuTransferred field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuTransferred
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuTransferred);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuUpdateBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuUpdateBy
		{
			// The name OcuUpdateBy differs from the UpdatedBy pattern in the other classes. It has
			// to match its FieldIndex member as it stands.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuUpdateBy);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.OcuUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OcuUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.OcuUpdatedOn);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId and VstId are distinct index members, so a predicate built on the wrong one
			// compiles but matches a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.VesId);}
		}
		/// <summary>Creates a new OcimfUploadLogEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OcimfUploadLogFieldIndex.VstId);}
		}
	}
}
