namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAccountHeaderEntity</summary>
	public class CRWOBAccountHeaderFields
	{
		/// <summary>Creates a new CRWOBAccountHeaderEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.CoyId);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.CurId);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahApprovalRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahApprovalRemark { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahApprovalRemark);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahClosingAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahClosingAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahClosingAmount);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahCreatedBy);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahCreatedOn);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahFromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahFromDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahFromDate);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahGltVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahGltVoucher { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahGltVoucher);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahId);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahOpeningAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahOpeningAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahOpeningAmount);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahToDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahToDate);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahUpdatedBy);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OahUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OahUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OahUpdatedOn);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OblIdAccountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdAccountType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OblIdAccountType);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OblIdApprovalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdApprovalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OblIdApprovalStatus);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OblIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OblIdStatus);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.OphId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.OphId);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.Rowguid);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.VesId);}}
		/// <summary>Creates a new CRWOBAccountHeaderEntity.WelnerenId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WelnerenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CRWOBAccountHeaderFieldIndex.WelnerenId);}}
	}
}
