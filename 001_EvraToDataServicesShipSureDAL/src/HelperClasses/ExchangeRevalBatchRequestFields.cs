namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the ExchangeRevalBatchRequestFields class, mapped to the ExchangeRevalBatchRequest table in the ShipSure database
	///</summary>
	public class ExchangeRevalBatchRequestFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'BsmId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'BsmId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{
			// BsmId resolves through ExchangeRevalBatchRequestFieldIndex. The same-named property
			// on the detail class targets a different table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.BsmId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'CoyType' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'CoyType' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.CoyType); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'ErpId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'ErpId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.ErpId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'IrpGrniId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'IrpGrniId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrpGrniId
		{
			// IrpGrniId, IrpPurchaseId and IrpSalesId are three separate columns, each built from
			// its own index value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.IrpGrniId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'IrpPurchaseId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'IrpPurchaseId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrpPurchaseId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.IrpPurchaseId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'IrpSalesId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'IrpSalesId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrpSalesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.IrpSalesId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'LastReval' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'LastReval' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastReval
		{
			// LastReval is built the same way as every other column here. It goes through the
			// factory with this table's index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.LastReval); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrCreatedBy' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.RbrCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrCreatedOn' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.RbrCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrDescription' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrDescription' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.RbrDescription); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrId' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrId
		{
			// RbrId here belongs to the request table. The detail class has its own RbrId
			// reference through a different enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.RbrId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'RbrIsCommit' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'RbrIsCommit' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RbrIsCommit
		{
			// Each read builds a fresh field for predicates on RbrIsCommit.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.RbrIsCommit); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'ExchangeRevalBatchRequest' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid has the same name as in the other helpers, and this table is chosen only by
			// the enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ExchangeRevalBatchRequestFieldIndex.Rowguid); }
		}
	}
}
