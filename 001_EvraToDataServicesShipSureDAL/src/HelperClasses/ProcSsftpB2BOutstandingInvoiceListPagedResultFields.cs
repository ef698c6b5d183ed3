using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpB2BOutstandingInvoiceListPaged and its subtypes</summary>
	public class ProcSsftpB2BOutstandingInvoiceListPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Each read of this property calls the factory again, so callers get a new field
			// object every time; settings made on one instance, such as an alias, do not carry
			// over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.OrdOrderNo);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.SupRef field instance</summary>
		public static EntityField2 SupRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.SupRef);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.VesselName);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.InvoiceDate);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.Status);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.CurId);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.Total field instance</summary>
		public static EntityField2 Total
		{
			// Total comes from the same index enum as the other fields, so renaming or removing
			// the enum member breaks this getter at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.Total);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords sits beside the row data, so a paged caller can read the full match
			// count from whichever row is returned.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new ProcSsftpB2BOutstandingInvoiceListPagedResultFields.IsProformaInvoice field instance</summary>
		public static EntityField2 IsProformaInvoice
		{
			// The explicit cast to EntityField2 depends on the factory returning that runtime type
			// for this index; any other type would throw InvalidCastException at the first read.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.IsProformaInvoice);}
		}

	}
}
