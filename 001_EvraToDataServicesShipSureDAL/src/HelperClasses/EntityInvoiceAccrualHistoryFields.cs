namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// Definition of the EntityInvoiceAccrualHistoryFields class, mapped to the EntityInvoiceAccrualHistory table in the ShipSure database
	///</summary>
	public class EntityInvoiceAccrualHistoryFields
	{
		/// <summary>Creates and returns a EntityField object which targets the 'EadAccrualDate' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadAccrualDate' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadAccrualDate
		{
			// Each read calls the factory again instead of using a cached field. Code that needs
			// one field object in several places of a query should read the property once and keep
			// that reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadAccrualDate); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadCoy' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadCoy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadCoy
		{
			// The column reference comes only from the EntityInvoiceAccrualHistoryFieldIndex value
			// passed here. Pointing it at another table's index would target that table's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadCoy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadCreatedBy' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadCreatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadCreatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadCreatedOn' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadCreatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadCreatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadId' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadId' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadId); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadIsCommit' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadIsCommit' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadIsCommit
		{
			// Filters on EadIsCommit build on a new field object from each read, so a predicate
			// keeps the field it was built with.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadIsCommit); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadUpdatedBy' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadUpdatedBy' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedBy); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'EadUpdatedOn' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'EadUpdatedOn' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EadUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedOn); }
		}
		/// <summary>Creates and returns a EntityField object which targets the 'Rowguid' column in the 'EntityInvoiceAccrualHistory' table.</summary>
		/// <returns>A EntityField object targeting the 'Rowguid' table field</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists on every table in these helpers under the same property name, so the
			// class name is what decides which table is targeted.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntityInvoiceAccrualHistoryFieldIndex.Rowguid); }
		}
	}
}
