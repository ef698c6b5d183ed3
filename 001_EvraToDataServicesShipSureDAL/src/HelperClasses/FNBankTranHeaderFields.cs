namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNBankTranHeaderEntity</summary>
	public class FNBankTranHeaderFields
	{
		/// <summary>Creates a new FNBankTranHeaderEntity.BsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BsrId);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthAccNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthAccNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthAccNo);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBalance { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthBalance);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthBalanceDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBalanceDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthBalanceDate);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthBookDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthBookDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthBookDate);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthClosingBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthClosingBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthClosingBal);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthCreatedBy);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthCreatedOn);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthId);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthIsOpeningBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthIsOpeningBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthIsOpeningBal);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthOpeningBal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthOpeningBal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthOpeningBal);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthSenderBank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthSenderBank { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthSenderBank);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthSenderRefNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthSenderRefNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthSenderRefNo);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthStatementNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthStatementNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthStatementNo);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthUpdatedBy);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthUpdatedOn);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.BthValueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthValueDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.BthValueDate);}}
		/// <summary>Creates a new FNBankTranHeaderEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNBankTranHeaderFieldIndex.Rowguid);}}
	}
}
