using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPurchGetPaidInvoicesColFiltersResult and its subtypes</summary>
	public class ProcSsftpPurchGetPaidInvoicesColFiltersResultFields
	{
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			// The properties in this class provide the filter columns for the paid invoice list;
			// each read returns a new EntityField2 built by the factory.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.VesselName);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.InhOrderNo field instance</summary>
		public static EntityField2 InhOrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhOrderNo);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.InvNo field instance</summary>
		public static EntityField2 InvNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InvNo);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.CurId);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.InhPayrunno field instance</summary>
		public static EntityField2 InhPayrunno
		{
			// InhPayrunno and InhPayNoteNum follow the casing of their enum members, and the two
			// names must stay in step for the getters to compile.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhPayrunno);}
		}

		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesColFiltersResultFields.InhPayNoteNum field instance</summary>
		public static EntityField2 InhPayNoteNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.InhPayNoteNum);}
		}

	}
}
