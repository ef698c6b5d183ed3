namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>
	/// Field Creation Class for entity AccountingBankEntity
	/// </summary>
	public class AccountingBankFields
	{
		/// <summary>
		/// Creates a new AcbId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcbId
		{
			// Each getter creates a new field instance on every call; the index passed must belong
			// to this entity's enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountingBankFieldIndex.AcbId);}
		}
		/// <summary>
		/// Creates a new AccId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountingBankFieldIndex.AccId);}
		}
		/// <summary>
		/// Creates a new BadId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BadId
		{
			// BadId is used as it stands; only its field mapping is shown here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountingBankFieldIndex.BadId);}
		}
		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId and AccId together tie one bank link row to a company and to an account, so
			// filters usually combine this field with CoyId from other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountingBankFieldIndex.CoyId);}
		}
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountingBankFieldIndex.Rowguid);}
		}
	}
}
