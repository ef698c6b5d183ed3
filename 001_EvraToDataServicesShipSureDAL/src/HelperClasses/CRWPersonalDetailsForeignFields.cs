namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWPersonalDetailsForeignEntity</summary>
	public class CRWPersonalDetailsForeignFields
	{
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CntId); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfCancelled  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfCancelled); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfCountry  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfCountry); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfCreatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfCreatedBy); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfCreatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfCreatedOn); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfEyeColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfEyeColor  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfEyeColor); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfForeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfForeName  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfForeName); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfHeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfHeight  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfHeight); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfId); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfMarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfMarks  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfMarks); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfMiddleName  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfMiddleName); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfRank  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfRank); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfRegion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfRegion  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfRegion); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfSurName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfSurName  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfSurName); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfTown  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfTown); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfUpdatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfUpdatedBy); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrfUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrfUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrfUpdatedOn); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.CrwId); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.LanId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LanId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.LanId); } }
		/// <summary>Creates a new CRWPersonalDetailsForeignEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWPersonalDetailsForeignFieldIndex.Rowguid); } }
		
	}
}
