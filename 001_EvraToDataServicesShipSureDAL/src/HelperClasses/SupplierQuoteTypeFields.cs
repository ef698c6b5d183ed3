/*
 * Exposes the five fields of the supplier quote type entity as static EntityField2 properties.
 * Each property is built on every read by passing the SupplierQuoteTypeFieldIndex member of the
 * same name to EntityFieldFactory.Create and casting the result. No state is kept, and reads can
 * happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SupplierQuoteTypeEntity</summary>
	public class SupplierQuoteTypeFields
	{
		/// <summary>Creates a new SupplierQuoteTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Uses SupplierQuoteTypeFieldIndex.Rowguid, so this is a different field from the
			// Rowguid properties of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierQuoteTypeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new SupplierQuoteTypeEntity.SqtDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierQuoteTypeFieldIndex.SqtDesc);}
		}

		/// <summary>Creates a new SupplierQuoteTypeEntity.SqtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtId
		{
			// This SqtId comes from SupplierQuoteTypeFieldIndex, whereas SupplierOrderFields.SqtId
			// comes from SupplierOrderFieldIndex. Code that relates the two entities has to name
			// each side's property explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierQuoteTypeFieldIndex.SqtId);}
		}

		/// <summary>Creates a new SupplierQuoteTypeEntity.SqtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierQuoteTypeFieldIndex.SqtUpdatedBy);}
		}

		/// <summary>Creates a new SupplierQuoteTypeEntity.SqtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtUpdatedOn
		{
			// The cast throws InvalidCastException if the factory returns a non-EntityField2
			// object; a null result is returned unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierQuoteTypeFieldIndex.SqtUpdatedOn);}
		}
	}
}
