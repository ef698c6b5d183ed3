/*
 * Exposes the columns of InvoiceTemplateStringEntity as static EntityField2 properties for
 * building queries. Each property forwards one InvoiceTemplateStringFieldIndex member to
 * EntityFieldFactory.Create and casts the result. Nothing is cached or shared, so properties can
 * be read in any order without an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemplateStringEntity</summary>
	public class InvoiceTemplateStringFields
	{
		/// <summary>Creates a new InvoiceTemplateStringEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId also exists in InvoicePartPaymentArFields and InvoiceProcessedFields. Because
			// each class passes its own enum, joining on these columns means using each entity's
			// own property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.CoyId);; }
		}

		/// <summary>Creates a new InvoiceTemplateStringEntity.FooterText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FooterText
		{
			// Returns the column descriptor, not the footer text itself; the value comes from a
			// fetched entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.FooterText);; }
		}

		/// <summary>Creates a new InvoiceTemplateStringEntity.HeaderText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderText
		{
			// Paired with the HeaderText enum member. Swapping it with the FooterText member would
			// return the wrong column's field without any compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.HeaderText);; }
		}

		/// <summary>Creates a new InvoiceTemplateStringEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.Rowguid);; }
		}

		/// <summary>Creates a new InvoiceTemplateStringEntity.TrnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrnNumber
		{
			// Each read calls the factory again, so hold the result in a local if it is used
			// repeatedly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.TrnNumber);; }
		}

		/// <summary>Creates a new InvoiceTemplateStringEntity.VatNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatNumber
		{
			// The explicit cast throws InvalidCastException if the factory result is not an
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemplateStringFieldIndex.VatNumber);; }
		}

		/// <summary>CTor</summary>
		public InvoiceTemplateStringFields()
		{
		}
	}
}
