using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSfTradingAreaEntity
	/// </summary>
	public class BudgetSfTradingAreaFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: BtaActive.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaActive
		{
			// The properties are declared in name order, which is why BtaActive sits ahead of the
			// audit fields. Declaration order means nothing to the factory, which picks the column
			// only from the BudgetSfTradingAreaFieldIndex member passed in.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaActive));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaSortOrder.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaSortOrder
		{
			// Nothing checks that a property name and its index member agree. If BtaSortOrder
			// pointed at another member of the same enum, it would still compile and quietly hand
			// out the wrong column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaSortOrder));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaTradingArea.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaTradingArea
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaTradingArea));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BtaUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.BtaUpdatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access goes through the factory and the cast, so a factory failure surfaces at
			// the caller that reads this property. It does not surface when the class is loaded.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSfTradingAreaFieldIndex.Rowguid));}
		}
		#endregion
	}
}
