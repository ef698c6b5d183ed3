namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewImageEntity</summary>
	public class CrewImageFields
	{
		/// <summary>Creates a new CrewImageEntity.CrpFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpFileName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpFileName);}}
		/// <summary>Creates a new CrewImageEntity.CrpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpId);}}
		/// <summary>Creates a new CrewImageEntity.CrpImage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpImage { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpImage);}}
		/// <summary>Creates a new CrewImageEntity.CrpPicType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpPicType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpPicType);}}
		/// <summary>Creates a new CrewImageEntity.CrpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpUpdatedBy);}}
		/// <summary>Creates a new CrewImageEntity.CrpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrpUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrpUpdatedOn);}}
		/// <summary>Creates a new CrewImageEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewImageEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewImageFieldIndex.Rowguid);}}
	}
}
