namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwportAirportMappingEntity</summary>
	public class CrwportAirportMappingFields
	{
		/// <summary>Creates a new CrwportAirportMappingEntity.AicId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.AicId); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaBestRoute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaBestRoute  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaBestRoute); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaCancelled  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaCancelled); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaCreatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaCreatedBy); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaCreatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaCreatedOn); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaDefault  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaDefault); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaId); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaImmigrationRequirements field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaImmigrationRequirements  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaImmigrationRequirements); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaRemarks  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaRemarks); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaUpdatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaUpdatedBy); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.CpaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpaUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.CpaUpdatedOn); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.PrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.PrtId); } }
		/// <summary>Creates a new CrwportAirportMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwportAirportMappingFieldIndex.Rowguid); } }
		
	}
}
