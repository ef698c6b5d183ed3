/*
 * Exposes the columns of InvoicePartPaymentArEntity as static read-only properties. Each property
 * passes one InvoicePartPaymentArFieldIndex member to EntityFieldFactory.Create and casts the
 * result to LLBLGen Pro's EntityField2, which adapter-style queries use in predicates, sort
 * clauses and projections. The class keeps no state: it has no fields, its constructor is empty,
 * and every property read calls the factory again. Callers can therefore read any property, in any
 * order, without creating an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoicePartPaymentArEntity</summary>
	public class InvoicePartPaymentArFields
	{
		/// <summary>Creates a new InvoicePartPaymentArEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// The explicit cast is checked at run time, so this read throws InvalidCastException
			// if the factory returns anything other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.CoyId);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Nothing is cached, so a query that reads CreatedBy twice makes two factory calls.
			// Keep the result in a local if it is needed several times.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.CreatedBy);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.CreatedOn);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprDatePaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprDatePaid
		{
			// The column is chosen only by the enum member passed here. Renaming the property
			// leaves the mapped column unchanged, and a wrong member would silently return another
			// column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprDatePaid);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprId);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprPaidAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprPaidAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprPaidAmount);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprPayrunno field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprPayrunno
		{
			// Returns the field descriptor, not a stored value. Filtering or sorting on
			// IprPayrunno means building a predicate or sort clause from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprPayrunno);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprReason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprReason);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.IprVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IprVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.IprVoucher);; }
		}

		/// <summary>Creates a new InvoicePartPaymentArEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every helper class here has a Rowguid. Each one passes its own FieldIndex enum, so
			// this property is not interchangeable with, say, InvoicePreCodeGroupFields.Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePartPaymentArFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoicePartPaymentArFields()
		{
		}
	}
}
