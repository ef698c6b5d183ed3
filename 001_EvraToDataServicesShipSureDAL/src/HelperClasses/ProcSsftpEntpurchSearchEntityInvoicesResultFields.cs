using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpEntpurchSearchEntityInvoicesResult and its subtypes</summary>
	public class ProcSsftpEntpurchSearchEntityInvoicesResultFields
	{
		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhId field instance</summary>
		public static EntityField2 InhId
		{
			// InhId comes first in this class, as its member does in the index enum; each getter
			// relies only on its own enum member, so the property order here can change without
			// affecting them.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.CoyName field instance</summary>
		public static EntityField2 CoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CoyName);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CmpName);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhVoucher field instance</summary>
		public static EntityField2 InhVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhVoucher);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhDateSupInv field instance</summary>
		public static EntityField2 InhDateSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhDateSupInv);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhSupInv field instance</summary>
		public static EntityField2 InhSupInv
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhSupInv);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhDateStatChg field instance</summary>
		public static EntityField2 InhDateStatChg
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhDateStatChg);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhTotalCurr field instance</summary>
		public static EntityField2 InhTotalCurr
		{
			// The three totals, InhTotalCurr, InhTotalBase and InhTotalUsd, are separate fields,
			// so a filter or sort on one has no effect on the others.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalCurr);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhTotalBase field instance</summary>
		public static EntityField2 InhTotalBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalBase);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.InhTotalUsd field instance</summary>
		public static EntityField2 InhTotalUsd
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.InhTotalUsd);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.CurId field instance</summary>
		public static EntityField2 CurId
		{
			// CurId is exposed next to the amounts so a caller can show which currency
			// InhTotalCurr is in.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.CurId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.SciName field instance</summary>
		public static EntityField2 SciName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.SciName);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.JrnDesc field instance</summary>
		public static EntityField2 JrnDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.JrnDesc);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.IndId field instance</summary>
		public static EntityField2 IndId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.IndId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is read the same way as the other fields; paging code takes it from a
			// returned row, so it cannot be read from an empty result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.EttId field instance</summary>
		public static EntityField2 EttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.EttId);}
		}

		/// <summary>Creates a new ProcSsftpEntpurchSearchEntityInvoicesResultFields.ProjectDesc field instance</summary>
		public static EntityField2 ProjectDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.ProjectDesc);}
		}

	}
}
