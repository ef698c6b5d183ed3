namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwHobReportEntity</summary>
	public class CrwHobReportFields
	{
		/// <summary>Creates a new CrwHobReportEntity.CplId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.CplId));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpActive field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpActive { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpActive));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpCreatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpCreatedBy));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpCreatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpCreatedOn));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpDescription field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpDescription));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpEndDate field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpEndDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpEndDate));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpId));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpName field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpName));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpParentId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpParentId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpParentId));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpStartDate field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpStartDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpStartDate));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpUpdatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpUpdatedBy));}}
		/// <summary>Creates a new CrwHobReportEntity.HrpUpdatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrpUpdatedOn));}}
		/// <summary>Creates a new CrwHobReportEntity.HrsId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.HrsId));}}
		/// <summary>Creates a new CrwHobReportEntity.Rowguid field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.Rowguid));}}
		/// <summary>Creates a new CrwHobReportEntity.UsrId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrwHobReportFieldIndex.UsrId));}}
	}
}
