namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpContractLengthHdrEntity</summary>
	public class BudgetCrwAssumpContractLengthHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhCreatedBy field instance</summary>
		public static EntityField2 ClhCreatedBy
		{
			// This getter allocates a new field on every access; cache the result in a local if
			// one query uses it several times.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhCreatedOn field instance</summary>
		public static EntityField2 ClhCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhDesc field instance</summary>
		public static EntityField2 ClhDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhDesc);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhEffectiveFrom field instance</summary>
		public static EntityField2 ClhEffectiveFrom
		{
			// The factory gives this field its type, such as a date, so a filter value of another
			// type should fail when the query runs rather than when it is built.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhEffectiveFrom);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhId field instance</summary>
		public static EntityField2 ClhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhIsActive field instance</summary>
		public static EntityField2 ClhIsActive
		{
			// Give predicates on the active flag a value of the flag's database type; this class
			// does no conversion.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhIsActive);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhName field instance</summary>
		public static EntityField2 ClhName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhName);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhUpdatedBy field instance</summary>
		public static EntityField2 ClhUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.ClhUpdatedOn field instance</summary>
		public static EntityField2 ClhUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.NatId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthHdrEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			// The field set here mirrors the detail class's NatId and VtyId, but each side comes
			// from its own index enum and is typed separately.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthHdrFieldIndex.VtyId);}
		}
	}
}
