using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSfRequestTypeEntity
	/// </summary>
	public class BudgetSfRequestTypeFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: BrtCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtCreatedBy
		{
			// Every property in this class calls EntityFieldFactory.Create again on each read
			// instead of keeping a field. Two reads are therefore not guaranteed to give the same
			// object. Take the value once into a local when one field object has to serve both a
			// filter and a sort.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtDescription.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtDescription));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtId
		{
			// The explicit cast throws InvalidCastException if the factory returns anything other
			// than an EntityField2. A null result passes through the cast and reaches the caller
			// as null.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtIsActive.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtIsActive
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtIsActive));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtRequestType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtRequestType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtRequestType));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BrtUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrtUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.BrtUpdatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists on every Fields class. This one is bound to
			// BudgetSfRequestTypeFieldIndex.Rowguid, not to the member of the same name in another
			// entity's index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfRequestTypeFieldIndex.Rowguid));}
		}
		#endregion
	}
}
