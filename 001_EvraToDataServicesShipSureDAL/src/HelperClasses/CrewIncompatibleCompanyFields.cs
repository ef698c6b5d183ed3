namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibleCompanyEntity</summary>
	public class CrewIncompatibleCompanyFields
	{
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipCancelled { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipCancelled);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipCreateDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipCreateDate { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipCreateDate);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipId);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipNotes { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipNotes);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipUpdatedBy);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CipUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CipUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CipUpdatedOn);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CitId);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CmpId);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.OrbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.OrbId);}}
		/// <summary>Creates a new CrewIncompatibleCompanyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCompanyFieldIndex.Rowguid);}}
	}
}
