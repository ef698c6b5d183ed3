namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the EntityInvoiceDepreciationHistoryFields class, mapped to the EntityInvoiceDepreciationHistory table in the ShipSure database
	///</summary>
	public class EntityInvoiceDepreciationHistoryFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'EidCoy' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidCoy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidCoy
		{
			// Each read calls the factory again and casts the result to EntityField2. A
			// non-EntityField2 result for this index throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidCoy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidCreatedBy' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidCreatedOn' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidDepreciationDate' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidDepreciationDate' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidDepreciationDate
		{
			// A new field object comes back on every read, so changes made to one instance stay
			// with that instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidDepreciationDate); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidId' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidIsCommit' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidIsCommit' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidIsCommit
		{
			// EidIsCommit mirrors EadIsCommit in the accrual history class. The two are separate
			// columns on separate tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidIsCommit); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidUpdatedBy' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidUpdatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EidUpdatedOn' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EidUpdatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'EntityInvoiceDepreciationHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid has the same name here as in the other helper classes. Only the enum type
			// fixes it to this table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceDepreciationHistoryFieldIndex.Rowguid); }
		}
	}
}
