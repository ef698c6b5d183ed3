namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BankSettlementEntity</summary>
	public class BankSettlementFields
	{
		/// <summary>Creates a new BankSettlementEntity.SetAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetAmount
		{
			// Each read calls the factory again, so two reads of this property need not give the
			// same object. Keep one in a local when a filter and a sort must share the same field
			// setup.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetAmount);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetBankAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetBankAccount
		{
			// The enum member passed here must match the property name. A mismatch still compiles,
			// but filters would then target another column of the settlement.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetBankAccount);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetCharges field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetCharges
		{
			// The cast assumes the factory returns an EntityField2 for this index. Any other type
			// throws InvalidCastException when the property is read, not when it is compiled.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetCharges);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetDatePost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetDatePost
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetDatePost);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetDateValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetDateValue
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetDateValue);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetGeneratedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetGeneratedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetGeneratedBy);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetGeneratedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetGeneratedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetGeneratedOn);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetMatched field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetMatched
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetMatched);}
		}
		/// <summary>Creates a new BankSettlementEntity.SetRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetRef
		{
			// All properties here index BankSettlementFieldIndex only. Passing another entity's
			// index would create a field belonging to that entity instead.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BankSettlementFieldIndex.SetRef);}
		}
	}
}
