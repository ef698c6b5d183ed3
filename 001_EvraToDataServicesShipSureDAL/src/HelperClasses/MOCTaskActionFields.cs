namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MOCTaskActionEntity</summary>
	public class MOCTaskActionFields
	{
		/// <summary>Creates a new MOCTaskActionEntity.MtaAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaAction
		{
			// Every property builds a new field from MOCTaskActionFieldIndex on each read. Field
			// objects that callers modify are never shared between queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaAction);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaActionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaActionDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaActionDate);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaCreatedBy);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaCreatedOn);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaDeleted);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaId
		{
			// The cast expects the factory to return EntityField2 for this index. A mismatch would
			// show up as an InvalidCastException at the point the property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaId);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaIsClear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaIsClear
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaIsClear);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaUpdatedBy);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaUpdatedOn);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtaUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtaUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtaUserId);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.MtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdId
		{
			// MtdId uses a different prefix from the Mta fields but comes from the same enum. Use
			// the name exactly as it stands.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.MtdId);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new MOCTaskActionEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskActionFieldIndex.VesId);}
		}
	}
}
