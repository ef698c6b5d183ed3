using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpEntpurchGetEntityOverviewByMenuItem and its subtypes</summary>
	public class ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields
	{
		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Every getter here goes through EntityFieldFactory with a member of the matching
			// FieldIndex enum; using a member from another procedure's enum would not compile,
			// because each enum is its own type.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.Identifier field instance</summary>
		public static EntityField2 Identifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.Identifier);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.ItemDescription field instance</summary>
		public static EntityField2 ItemDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.ItemDescription);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.RequisitionStageOrderCount field instance</summary>
		public static EntityField2 RequisitionStageOrderCount
		{
			// The stage counts are separate columns, each with its own enum member, so adding a
			// stage means adding a member to the index enum and a matching getter here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.RequisitionStageOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.EnquiryStageOrderCount field instance</summary>
		public static EntityField2 EnquiryStageOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.EnquiryStageOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.AuthEnquiryStageOrderCount field instance</summary>
		public static EntityField2 AuthEnquiryStageOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.AuthEnquiryStageOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.PurchaseOrderStageOrderCount field instance</summary>
		public static EntityField2 PurchaseOrderStageOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.PurchaseOrderStageOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.ConfirmedOrderCount field instance</summary>
		public static EntityField2 ConfirmedOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.ConfirmedOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.NonConfirmedOrderCount field instance</summary>
		public static EntityField2 NonConfirmedOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.NonConfirmedOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.OverDueOrderCount field instance</summary>
		public static EntityField2 OverDueOrderCount
		{
			// OverDueOrderCount keeps the capital D as it stands, and callers refer to it by that
			// exact spelling.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.OverDueOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.OpenOrderCount field instance</summary>
		public static EntityField2 OpenOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.OpenOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.HoldOrderCount field instance</summary>
		public static EntityField2 HoldOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.HoldOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.CancelOrderCount field instance</summary>
		public static EntityField2 CancelOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.CancelOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.LocalPriorityOrderCount field instance</summary>
		public static EntityField2 LocalPriorityOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.LocalPriorityOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.UrgentPriorityOrderCount field instance</summary>
		public static EntityField2 UrgentPriorityOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.UrgentPriorityOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.NormalPriorityOrderCount field instance</summary>
		public static EntityField2 NormalPriorityOrderCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.NormalPriorityOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.CloseOrderCount field instance</summary>
		public static EntityField2 CloseOrderCount
		{
			// Because each property returns a new field instance, two reads of CloseOrderCount are
			// two separate objects; compare fields by their names, not by reference.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.CloseOrderCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.InvoiceCount field instance</summary>
		public static EntityField2 InvoiceCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.InvoiceCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.DisputedInvoiceCount field instance</summary>
		public static EntityField2 DisputedInvoiceCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.DisputedInvoiceCount);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords sits among the count columns here as well, so code that lists these
			// fields as counts must skip it by name.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFields.UnmatchedInvoiceCount field instance</summary>
		public static EntityField2 UnmatchedInvoiceCount
		{
			// UnmatchedInvoiceCount is declared after TotalRecords, following the order of the
			// index enum; its place in this class does not change how the field resolves.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.UnmatchedInvoiceCount);}
		}

	}
}
