namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EfmeformTypeEntity</summary>
	public class EfmeformTypeFields
	{
		/// <summary>Creates a new EfmeformTypeEntity.EftDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EftDescription
		{
			// Each getter here uses EfmeformTypeFieldIndex. EftId here and
			// EfmeformTemplateFields.EftId come from different enums and target different
			// entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTypeFieldIndex.EftDescription);}
		}

		/// <summary>Creates a new EfmeformTypeEntity.EftId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EftId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTypeFieldIndex.EftId);}
		}

		/// <summary>Creates a new EfmeformTypeEntity.EftUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EftUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTypeFieldIndex.EftUpdatedBy);}
		}

		/// <summary>Creates a new EfmeformTypeEntity.EftUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EftUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTypeFieldIndex.EftUpdatedOn);}
		}

		/// <summary>Creates a new EfmeformTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As in the other classes, Rowguid must come from this class when querying the form
			// type entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformTypeFieldIndex.Rowguid);}
		}
	}
}
