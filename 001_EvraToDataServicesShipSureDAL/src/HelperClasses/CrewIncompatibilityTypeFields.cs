namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibilityTypeEntity</summary>
	public class CrewIncompatibilityTypeFields
	{
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.CitDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitDescription { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.CitDescription);}}
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.CitEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitEnabled { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.CitEnabled);}}
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.CitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.CitId);}}
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.CitUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.CitUpdatedBy);}}
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.CitUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.CitUpdatedOn);}}
		/// <summary>Creates a new CrewIncompatibilityTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibilityTypeFieldIndex.Rowguid);}}
	}
}
