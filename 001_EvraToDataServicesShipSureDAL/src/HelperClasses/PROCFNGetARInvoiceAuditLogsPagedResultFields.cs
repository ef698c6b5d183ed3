using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PROCFNGetARInvoiceAuditLogsPagedResultEntity</summary>
	public class PROCFNGetARInvoiceAuditLogsPagedResultFields
	{
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.LogDescription field instance</summary>
		public static EntityField2 LogDescription { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.LogDescription);}  }
		
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UpdatedOn);}  }
		
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.UpdatedUtc field instance</summary>
		public static EntityField2 UpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UpdatedUtc);}  }
		
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.UserDisplayName field instance</summary>
		public static EntityField2 UserDisplayName { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UserDisplayName);}  }
		
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.UserRoleName field instance</summary>
		public static EntityField2 UserRoleName { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UserRoleName);}  }
		
		/// <summary>Creates a new PROCFNGetARInvoiceAuditLogsPagedResultFields.LogAction field instance</summary>
		public static EntityField2 LogAction { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.LogAction);}  }
	}
}
