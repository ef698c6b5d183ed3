using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceHeaderTemporaryAuditLogEntity</summary>
	public class InvoiceHeaderTemporaryAuditLogFields
	{
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.AucRowguid field instance</summary>
		public static EntityField2 AucRowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.AucRowguid);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.EventDate field instance</summary>
		public static EntityField2 EventDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.EventDate);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.EventDateUtc field instance</summary>
		public static EntityField2 EventDateUtc { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.EventDateUtc);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.Eventid field instance</summary>
		public static EntityField2 Eventid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.Eventid);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.IneUpdatedBy field instance</summary>
		public static EntityField2 IneUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedBy);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.IneUpdatedOn field instance</summary>
		public static EntityField2 IneUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedOn);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.InvId);}	}
		/// <summary>Creates a new InvoiceHeaderTemporaryAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderTemporaryAuditLogFieldIndex.Rowguid);}	}
	}
}
