namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity SupplierEntity and all inheritors of that entity.<br /><br />
	/// </summary>
	public class SupplierFields
	{
		/// <summary>
		/// Creates a new CmpId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// CmpId here belongs to the supplier entity; the order line's CmpId is a different
			// field object even though it has the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.CmpId); }
		}

		/// <summary>
		/// Creates a new PsuAs400Code field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsuAs400Code
		{
			// PsuAs400Code is its own column, separate from PsuId; a lookup by code never matches
			// rows on the key.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.PsuAs400Code); }
		}

		/// <summary>
		/// Creates a new PsuId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsuId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.PsuId); }
		}

		/// <summary>
		/// Creates a new PsuUpdatedBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsuUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.PsuUpdatedBy); }
		}

		/// <summary>
		/// Creates a new PsuUpdatedOn field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsuUpdatedOn
		{
			// Each read gives back a new field, so a sort or alias set on PsuUpdatedOn stays
			// within the query that set it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.PsuUpdatedOn); }
		}

		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SupplierFieldIndex.Rowguid); }
		}
	}
}
