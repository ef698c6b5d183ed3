namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PRLContractPayscaleMapEntity</summary>
	public partial class PRLContractPayscaleMapFields
	{
		/// <summary>Creates a new CcdIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.CcdId); }}
		/// <summary>Creates a new PcpCancelledField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpCancelled); }}
		/// <summary>Creates a new PcpCreatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpCreatedBy); }}
		/// <summary>Creates a new PcpCreatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpCreatedOn); }}
		/// <summary>Creates a new PcpEndDateField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpEndDate); }}
		/// <summary>Creates a new PcpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpId); }}
		/// <summary>Creates a new PcpRemarkField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpRemark { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpRemark); }}
		/// <summary>Creates a new PcpStartDateField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpStartDate); }}
		/// <summary>Creates a new PcpUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpUpdatedBy); }}
		/// <summary>Creates a new PcpUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PcpUpdatedOn); }}
		/// <summary>Creates a new PswIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PswId); }}
		/// <summary>Creates a new PswIdPrintOnlyField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswIdPrintOnly { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.PswIdPrintOnly); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLContractPayscaleMapFieldIndex.Rowguid); }}
	}
}
