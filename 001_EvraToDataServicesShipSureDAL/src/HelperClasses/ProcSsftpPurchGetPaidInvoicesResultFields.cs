namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPurchGetPaidInvoicesResultEntity</summary>
	public class ProcSsftpPurchGetPaidInvoicesResultFields
	{
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.VesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.VesselName); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.CoyId); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhOrderNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrderNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhOrderNo); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InvNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvNo); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhDateSupInv field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupInv { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhDateSupInv); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.CurId); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhTotalCurr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalCurr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhTotalCurr); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.RemAdvice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RemAdvice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.RemAdvice); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhIndid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhIndid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhIndid); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhDatePaid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDatePaid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhDatePaid); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhPayrunno field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhPayrunno { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhPayrunno); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhPayNoteNum field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhPayNoteNum { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhPayNoteNum); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhId); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InhVoucher field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InhVoucher); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.TotalRecords field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.TotalRecords); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InvDocEttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvDocEttId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvDocEttId); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InvDocCloudStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvDocCloudStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvDocCloudStatus); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.InvEtxId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvEtxId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.InvEtxId); } }
		/// <summary>Creates a new ProcSsftpPurchGetPaidInvoicesResultEntity.IsProformaInvoice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsProformaInvoice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetPaidInvoicesResultFieldIndex.IsProformaInvoice); } }
	}
}
