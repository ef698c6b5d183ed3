namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNBankTranHeaderTempEntity</summary>
	public class FnBankTranHeaderTempFields
	{
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BsrId);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthAccNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthAccNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthAccNo);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBalance { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthBalance);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthBalanceDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBalanceDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthBalanceDate);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthBookDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBookDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthBookDate);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthClosingBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthClosingBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthClosingBal);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthId);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthIsOpeningBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthIsOpeningBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthIsOpeningBal);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthOpeningBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthOpeningBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthOpeningBal);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthSenderBank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthSenderBank { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthSenderBank);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthSenderRefNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthSenderRefNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthSenderRefNo);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthStatementNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthStatementNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthStatementNo);}}
		/// <summary>Creates a new FNBankTranHeaderTempEntity.BthValueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthValueDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnBankTranHeaderTempFieldIndex.BthValueDate);}}
	}
}
