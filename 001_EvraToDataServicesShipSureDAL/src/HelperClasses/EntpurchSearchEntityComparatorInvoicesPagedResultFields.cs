using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntpurchSearchEntityComparatorInvoicesPagedResultEntity</summary>
	public class EntpurchSearchEntityComparatorInvoicesPagedResultFields
	{
		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.CoyName field instance</summary>
		public static EntityField2 CoyName 
		{
			// A new field object is created on each read, so an alias or expression set on one
			// instance does not carry over to the next read of CoyName.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CoyName);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.InvoiceNumber field instance</summary>
		public static EntityField2 InvoiceNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceNumber);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceDate);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId 
		{
			// The property name must stay in step with the enum member of the same name, since the
			// factory resolves the column from the enum value alone.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.OrderNo field instance</summary>
		public static EntityField2 OrderNo 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.OrderNo);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.SupplierName);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.InvoiceCurrency field instance</summary>
		public static EntityField2 InvoiceCurrency 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceCurrency);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.GoodsValue field instance</summary>
		public static EntityField2 GoodsValue 
		{
			// GoodsValue, FreightValue, Tax and TotalAmount are separate columns; nothing here
			// derives TotalAmount from the other three, so sorting or filtering on it uses the
			// stored value.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.GoodsValue);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.FreightValue field instance</summary>
		public static EntityField2 FreightValue 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.FreightValue);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.Tax field instance</summary>
		public static EntityField2 Tax 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.Tax);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.TotalAmount field instance</summary>
		public static EntityField2 TotalAmount 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.TotalAmount);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.IsPartInvoice field instance</summary>
		public static EntityField2 IsPartInvoice 
		{
			// Use this field in a predicate to tell part invoices from others; the field class
			// itself applies no default filter.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.IsPartInvoice);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.JournalType field instance</summary>
		public static EntityField2 JournalType 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.JournalType);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.CreditDays field instance</summary>
		public static EntityField2 CreditDays 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CreditDays);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.CloudDocId field instance</summary>
		public static EntityField2 CloudDocId 
		{
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CloudDocId);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords 
		{
			// As in the other paged results, the total count comes back as a column on each row;
			// an empty page therefore carries no count.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new EntpurchSearchEntityComparatorInvoicesPagedResultEntity.ProjectDesc field instance</summary>
		public static EntityField2 ProjectDesc 
		{
			// Declared after TotalRecords, but lookup goes by enum value, not declaration order,
			// so moving properties does not change which column each one maps to.
			get { return (EntityField2)EntityFieldFactory.Create(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.ProjectDesc);}
		}

	}
}
