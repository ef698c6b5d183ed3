using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSfVesManOffTypeEntity
	/// </summary>
	public class BudgetSfVesManOffTypeFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid comes before the Smt members only because the properties are in name order.
			// Reordering them changes no behaviour, since each getter names its index member
			// explicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.Rowguid));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtId
		{
			// Every getter here passes a BudgetSfVesManOffTypeFieldIndex member. If a getter is
			// copied from a sibling Fields class without changing the enum type, it yields that
			// sibling's field under this class's name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtId));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtManagementType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtManagementType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtManagementType));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SmtUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmtUpdatedOn
		{
			// The properties are static and the class holds no state. Callers read
			// BudgetSfVesManOffTypeFields.SmtUpdatedOn directly and never create an instance.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfVesManOffTypeFieldIndex.SmtUpdatedOn));}
		}
		#endregion
	}
}
