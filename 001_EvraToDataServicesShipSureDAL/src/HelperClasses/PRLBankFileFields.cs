namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLBankFileEntity</summary>
	public class PRLBankFileFields
	{
		/// <summary>Creates a new EntityField instance which maps onto field 'ABT_ID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.AbtId);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'CEN_ID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.CenId);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_Cancelled'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfCancelled);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_CreatedBy'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfCreatedBy);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_CreatedOn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfCreatedOn);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_FileName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfFileName);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_ID'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfId);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_UpdatedBy'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfUpdatedBy);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'PBF_UpdatedOn'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbfUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.PbfUpdatedOn);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'rowguid'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLBankFileFieldIndex.Rowguid);}}
	}
}
