using System;
using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceHeaderTemporaryEntity</summary>
	public class InvoiceHeaderTemporaryFields
	{
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.Attribute field instance</summary>
		public static EntityField2 Attribute { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.Attribute);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.BadId field instance</summary>
		public static EntityField2 BadId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.BadId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.CliCmpId field instance</summary>
		public static EntityField2 CliCmpId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.CliCmpId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.CliCoyId field instance</summary>
		public static EntityField2 CliCoyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.CliCoyId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.CurId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.DefaultTaxCode field instance</summary>
		public static EntityField2 DefaultTaxCode { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.DefaultTaxCode);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.DepId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.DstCmpId field instance</summary>
		public static EntityField2 DstCmpId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.DstCmpId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.DstCoyId field instance</summary>
		public static EntityField2 DstCoyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.DstCoyId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.IndId field instance</summary>
		public static EntityField2 IndId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.IndId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhCreatedBy field instance</summary>
		public static EntityField2 InhCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhCreatedBy);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhCreatedOn field instance</summary>
		public static EntityField2 InhCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhCreatedOn);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhCustRefNum field instance</summary>
		public static EntityField2 InhCustRefNum { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhCustRefNum);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhInvoiceDate field instance</summary>
		public static EntityField2 InhInvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhInvoiceDate);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhInvoiceNum field instance</summary>
		public static EntityField2 InhInvoiceNum { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhInvoiceNum);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhIssueDate field instance</summary>
		public static EntityField2 InhIssueDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhIssueDate);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhPaymentTerm field instance</summary>
		public static EntityField2 InhPaymentTerm { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhPaymentTerm);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhPonum field instance</summary>
		public static EntityField2 InhPonum { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhPonum);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhSrvPeriodFrom field instance</summary>
		public static EntityField2 InhSrvPeriodFrom { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodFrom);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhSrvPeriodTo field instance</summary>
		public static EntityField2 InhSrvPeriodTo { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhSrvPeriodTo);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhTotal field instance</summary>
		public static EntityField2 InhTotal { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhTotal);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhUpdatedBy field instance</summary>
		public static EntityField2 InhUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhUpdatedBy);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhUpdatedOn field instance</summary>
		public static EntityField2 InhUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhUpdatedOn);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InhVoucher field instance</summary>
		public static EntityField2 InhVoucher { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InhVoucher);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InvId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InvReasonId field instance</summary>
		public static EntityField2 InvReasonId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InvReasonId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InvReversedInvId field instance</summary>
		public static EntityField2 InvReversedInvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InvReversedInvId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.InvStatus field instance</summary>
		public static EntityField2 InvStatus { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.InvStatus);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.ItlId field instance</summary>
		public static EntityField2 ItlId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.ItlId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.ProjectId field instance</summary>
		public static EntityField2 ProjectId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.ProjectId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.Rowguid);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.SalesOrderNo field instance</summary>
		public static EntityField2 SalesOrderNo { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.SalesOrderNo);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.SrcCmpId field instance</summary>
		public static EntityField2 SrcCmpId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.SrcCmpId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.SrcCoyId field instance</summary>
		public static EntityField2 SrcCoyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.SrcCoyId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.TaxPointDate field instance</summary>
		public static EntityField2 TaxPointDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.TaxPointDate);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity.VtdId field instance</summary>
		public static EntityField2 VtdId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryFieldIndex.VtdId);}	}
	}
}
