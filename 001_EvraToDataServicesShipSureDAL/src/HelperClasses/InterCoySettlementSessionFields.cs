namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InterCoySettlementSessionEntity</summary>
	public class InterCoySettlementSessionFields
	{
		/// <summary>Creates a new InterCoySettlementSessionFields Class</summary>
		public InterCoySettlementSessionFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.Amount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.Amount))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.Curr field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Curr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.Curr))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.CutoffDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CutoffDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.CutoffDate))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.Duedate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Duedate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.Duedate))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.InvcoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvcoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.InvcoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.InvoiceDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.InvoiceDate))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.PayeecoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayeecoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.PayeecoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.Rowguid))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.SessionDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SessionDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.SessionDate))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.SessionId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SessionId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.SessionId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCoySettlementSessionEntity.Voucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Voucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCoySettlementSessionFieldIndex.Voucher))); } }

		#endregion
	}
}
