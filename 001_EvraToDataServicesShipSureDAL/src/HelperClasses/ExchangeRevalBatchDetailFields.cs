namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the ExchangeRevalBatchDetailFields class, mapped to the ExchangeRevalBatchDetail table in the ShipSure database
	///</summary>
	public class ExchangeRevalBatchDetailFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'BsmId' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'BsmId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{
			// BsmId appears in both the batch detail and batch request classes. Each one resolves
			// through its own table's field index, so the two are not interchangeable in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.BsmId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'CoyId' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'CoyId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.CoyId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbdCreatedBy' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'RbdCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.RbdCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbdCreatedOn' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'RbdCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.RbdCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbdDescription' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'RbdDescription' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbdDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.RbdDescription); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbdId' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'RbdId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.RbdId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrId' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrId
		{
			// RbrId here is read through ExchangeRevalBatchDetailFieldIndex. It targets the detail
			// table's column, not the RbrId column of the request class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.RbrId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'ExchangeRevalBatchDetail' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The same Rowguid name is used across helpers, and the enum type picks the table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchDetailFieldIndex.Rowguid); }
		}
	}
}
