using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNRollbackInvAvailableForPostingResultEntity</summary>
	public class ProcFNRollbackInvAvailableForPostingResultFields
	{
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.InhSupInv field instance</summary>
		public static EntityField2 InhSupInv
		{
			// Each property builds a new field on every call, so caching the result in a static
			// would make later alias or expression changes visible to every other query that uses
			// it.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.InhSupInv); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.InhVessel field instance</summary>
		public static EntityField2 InhVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.InhVessel); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.UsrEmail field instance</summary>
		public static EntityField2 UsrEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.UsrEmail); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.ErrorCode field instance</summary>
		public static EntityField2 ErrorCode
		{
			// ErrorCode, ErrorMessage and ReturnType are plain result columns; this class reads
			// them and does not interpret them.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.ErrorCode); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.ErrorMessage); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.ReturnType field instance</summary>
		public static EntityField2 ReturnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.ReturnType); }
		}
		/// <summary>Creates a new ProcFNRollbackInvAvailableForPostingResultEntity.IsInvoiceFound field instance</summary>
		public static EntityField2 IsInvoiceFound
		{
			// IsInvoiceFound is exposed as a plain column, so a caller that filters on it gets the
			// procedure's own value with no default applied here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcFNRollbackInvAvailableForPostingResultFieldIndex.IsInvoiceFound); }
		}

	}
}
