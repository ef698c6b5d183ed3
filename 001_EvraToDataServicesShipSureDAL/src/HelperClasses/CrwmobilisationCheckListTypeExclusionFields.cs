namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwmobilisationCheckListTypeExclusionEntity</summary>
	public class CrwmobilisationCheckListTypeExclusionFields
	{
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceCancelled  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceCancelled); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceCreatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedBy); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceCreatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedOn); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceId); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceUpdatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedBy); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MceUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MceUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedOn); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.MltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.MltId); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.Rowguid); } }
		/// <summary>Creates a new CrwmobilisationCheckListTypeExclusionEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwmobilisationCheckListTypeExclusionFieldIndex.VesId); } }
		
	}
}
