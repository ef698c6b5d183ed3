namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpSeniorityDetEntity</summary>
	public class BudgetCrwAssumpSeniorityDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.IsDefaultSeniority field instance</summary>
		public static EntityField2 IsDefaultSeniority
		{
			// This flag is read like any other field; nothing here limits rows to one default per
			// group.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.IsDefaultSeniority);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.PsyId field instance</summary>
		public static EntityField2 PsyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.PsyId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedCost field instance</summary>
		public static EntityField2 SedCost
		{
			// The cost field is built without conversion, so currency or scale handling is left to
			// the caller.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedCost);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedCreatedBy field instance</summary>
		public static EntityField2 SedCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedCreatedOn field instance</summary>
		public static EntityField2 SedCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedId field instance</summary>
		public static EntityField2 SedId
		{
			// The factory returns a new object each time, so comparing two reads of this property
			// by reference never finds them equal.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedUpdatedBy field instance</summary>
		public static EntityField2 SedUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SedUpdatedOn field instance</summary>
		public static EntityField2 SedUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.SehId field instance</summary>
		public static EntityField2 SehId
		{
			// SehId has no matching header field class in this set; it is built from the detail
			// entity's own index like the rest.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.SehId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.VggId field instance</summary>
		public static EntityField2 VggId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.VggId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpSeniorityDetEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpSeniorityDetFieldIndex.VtyId);}
		}
	}
}
