namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOwnerPoolEntity</summary>
	public class CrewOwnerPoolFields
	{
		/// <summary>Creates a new CrewOwnerPoolEntity.OwnActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnActive {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOwnerPoolFieldIndex.OwnActive); }}
		/// <summary>Creates a new CrewOwnerPoolEntity.OwnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnCreatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOwnerPoolFieldIndex.OwnCreatedBy); }}
		/// <summary>Creates a new CrewOwnerPoolEntity.OwnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnCreatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOwnerPoolFieldIndex.OwnCreatedOn); }}
		/// <summary>Creates a new CrewOwnerPoolEntity.OwnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOwnerPoolFieldIndex.OwnId); }}
		/// <summary>Creates a new CrewOwnerPoolEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOwnerPoolFieldIndex.Rowguid); }}
	}
}
