using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwrecruitmentTrackingEntity</summary>
	public class CrwrecruitmentTrackingFields
	{
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.CplIdRecruiter field instance</summary>
		public static EntityField2 CplIdRecruiter { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.CplIdRecruiter); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.CrwId); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchCancelled field instance</summary>
		public static EntityField2 RchCancelled { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchCancelled); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchCreatedBy field instance</summary>
		public static EntityField2 RchCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchCreatedBy); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchCreatedOn field instance</summary>
		public static EntityField2 RchCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchCreatedOn); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchEndDate field instance</summary>
		public static EntityField2 RchEndDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchEndDate); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchId field instance</summary>
		public static EntityField2 RchId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchId); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchJoinedDate field instance</summary>
		public static EntityField2 RchJoinedDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchJoinedDate); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchStartDate field instance</summary>
		public static EntityField2 RchStartDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchStartDate); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchStatus field instance</summary>
		public static EntityField2 RchStatus { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchStatus); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchStatusChangedOn field instance</summary>
		public static EntityField2 RchStatusChangedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchStatusChangedOn); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchUpdatedBy field instance</summary>
		public static EntityField2 RchUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchUpdatedBy); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RchUpdatedOn field instance</summary>
		public static EntityField2 RchUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RchUpdatedOn); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.RecruiterId field instance</summary>
		public static EntityField2 RecruiterId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.RecruiterId); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrwrecruitmentTrackingEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwrecruitmentTrackingFieldIndex.SetId); }}
	}
}
