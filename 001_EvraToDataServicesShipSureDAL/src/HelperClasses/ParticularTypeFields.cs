namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParticularTypeEntity</summary>
	public class ParticularTypeFields
	{
		/// <summary>Creates a new ParticularTypeEntity.PptDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptDeleted
		{
			// PptDeleted has to be filtered explicitly, because reading the type list through
			// these fields alone includes deleted rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.PptDeleted);}
		}
		/// <summary>Creates a new ParticularTypeEntity.PptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.PptId);}
		}
		/// <summary>Creates a new ParticularTypeEntity.PptType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptType
		{
			// PptType maps to its own column through ParticularTypeFieldIndex.PptType. Changing
			// the enum member changes the queried column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.PptType);}
		}
		/// <summary>Creates a new ParticularTypeEntity.PptUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.PptUpdatedBy);}
		}
		/// <summary>Creates a new ParticularTypeEntity.PptUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.PptUpdatedOn);}
		}
		/// <summary>Creates a new ParticularTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every fields class here exposes a Rowguid field, and each one is bound to its own
			// entity's index enum, so they are not interchangeable in predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularTypeFieldIndex.Rowguid);}
		}
	}
}
