namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpContractLengthDetEntity</summary>
	public class BudgetCrwAssumpContractLengthDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActContractLength field instance</summary>
		public static EntityField2 ActContractLength
		{
			// Each read calls the factory again and returns a fresh field, so setting an alias,
			// aggregate or expression on it changes only that query and never the next caller's
			// field.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActContractLength);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActCreatedBy field instance</summary>
		public static EntityField2 ActCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActCreatedOn field instance</summary>
		public static EntityField2 ActCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActId field instance</summary>
		public static EntityField2 ActId
		{
			// This field is built like every other field here; whether it is the key comes from
			// the factory's metadata for this index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActUpdatedBy field instance</summary>
		public static EntityField2 ActUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActUpdatedOn field instance</summary>
		public static EntityField2 ActUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ActVacationPeriod field instance</summary>
		public static EntityField2 ActVacationPeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ActVacationPeriod);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.CcaId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.ClhId field instance</summary>
		public static EntityField2 ClhId
		{
			// This header id is also exposed by BudgetCrwAssumpContractLengthHdrFields, but each
			// class builds its field from its own index enum, so the two are separate objects even
			// where they name the same column.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.ClhId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.NatId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is built the same way; any uniqueness comes from the database, not from this
			// class.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpContractLengthDetEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpContractLengthDetFieldIndex.VtyId);}
		}
	}
}
