/*
 * Maps each member of ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex that it names
 * to a static property returning an LLBLGen Pro EntityField2. Each getter calls
 * EntityFieldFactory.Create with its member and casts the result. The class stores nothing, so the
 * properties are independent of each other and of call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity and its related entities.<br /><br />
	/// 
	/// </summary>
	public class ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.AccountIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			// AccountId calls the factory again on every access instead of reusing an earlier
			// result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AccountId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.AmtInLineCurrField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmtInLineCurr
		{
			// AmtInLineCurr and AmtInBaseCurr pass separate index members, so each yields its own
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmtInLineCurr); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.AmtInBaseCurrField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmtInBaseCurr
		{
			// AmtInBaseCurr goes through the same cast as its neighbours and throws
			// InvalidCastException if the factory returns a different type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.AmtInBaseCurr); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.CurIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId here is bound to the recharge recovery enum and is not interchangeable with
			// the CurId of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.CurId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.LineTextField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineText
		{
			// LineText passes its member through unchanged. Nothing in this class limits or
			// formats the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.LineText); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.RechargeRecoveryDateEnteredField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RechargeRecoveryDateEntered
		{
			// Exceptions from the factory for RechargeRecoveryDateEntered reach the caller
			// directly, since the getter does not catch them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.RechargeRecoveryDateEntered); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.GltIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			// This GltId belongs to the recharge recovery enum. GltId in the Faunrecored field
			// class passes a member of another enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.GltId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.IdrIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdrId
		{
			// IdrId is static and needs no instance of the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.IdrId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.VoucherField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Voucher
		{
			// Voucher here is its own index member, distinct from GltVoucher in the Faunrecored
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.Voucher); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.RecordNoField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordNo
		{
			// RecordNo is returned as a field like any other, and this class assigns no numbers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.RecordNo); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.CurrencyTypeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyType
		{
			// CurrencyType, ChartCurrencyId and CurId pass three different index members, so a
			// filter must name the one it needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.CurrencyType); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.ChartCurrencyIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChartCurrencyId
		{
			// ChartCurrencyId's field is built entirely by the factory, with only the cast applied
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.ChartCurrencyId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultEntity.GlrIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrId
		{
			// GlrId ends the class. Any new field needs both a property and a matching index
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultFieldIndex.GlrId); }
		}
	}
}
