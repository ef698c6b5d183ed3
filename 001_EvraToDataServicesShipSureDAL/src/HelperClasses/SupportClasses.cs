namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity CrwSeagullCourseMasterEntity</summary>
	public class CrwSeagullCourseMasterFields
	{
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaActive field instance</summary>
		public static EntityField2 SeaActive { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaActive);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaCreatedOn field instance</summary>
		public static EntityField2 SeaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaCreatedOn);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaDescription field instance</summary>
		public static EntityField2 SeaDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaDescription);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaId field instance</summary>
		public static EntityField2 SeaId { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaId);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaIdPrevious field instance</summary>
		public static EntityField2 SeaIdPrevious { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaIdPrevious);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaReference field instance</summary>
		public static EntityField2 SeaReference { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaReference);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.SeaUpdatedOn field instance</summary>
		public static EntityField2 SeaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.SeaUpdatedOn);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.UCsttrainingId field instance</summary>
		public static EntityField2 UCsttrainingId { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.UCsttrainingId);}}
		/// <summary>Creates a new CrwSeagullCourseMasterEntity.UOblmoduleId field instance</summary>
		public static EntityField2 UOblmoduleId { get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseMasterFieldIndex.UOblmoduleId);}}
	}

	/// <summary>Field Creation Class for entity CrwseagullVesTypeEntity</summary>
	public class CrwseagullVesTypeFields
	{
		/// <summary>Creates a new CrwseagullVesTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyActive field instance</summary>
		public static EntityField2 StyActive { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyActive);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyCreatedBy field instance</summary>
		public static EntityField2 StyCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyCreatedBy);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyCreatedOn field instance</summary>
		public static EntityField2 StyCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyCreatedOn);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyId field instance</summary>
		public static EntityField2 StyId { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyId);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyUpdatedBy field instance</summary>
		public static EntityField2 StyUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyUpdatedBy);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyUpdatedOn field instance</summary>
		public static EntityField2 StyUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyUpdatedOn);}}
		/// <summary>Creates a new CrwseagullVesTypeEntity.StyVesType field instance</summary>
		public static EntityField2 StyVesType { get { return (EntityField2)EntityFieldFactory.Create(CrwseagullVesTypeFieldIndex.StyVesType);}}
	}

	/// <summary>Field Creation Class for entity CrwTPAControlEntity</summary>
	public class CrwTPAControlFields
	{
		/// <summary>Creates a new CrwTPAControlEntity.CplIdMobilise field instance</summary>
		public static EntityField2 CplIdMobilise { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.CplIdMobilise);}}
		/// <summary>Creates a new CrwTPAControlEntity.CplIdPlan field instance</summary>
		public static EntityField2 CplIdPlan { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.CplIdPlan);}}
		/// <summary>Creates a new CrwTPAControlEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwTPAControlEntity.SitId field instance</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.SitId);}}
		/// <summary>Creates a new CrwTPAControlEntity.TpaActive field instance</summary>
		public static EntityField2 TpaActive { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.TpaActive);}}
		/// <summary>Creates a new CrwTPAControlEntity.TpaCreatedBy field instance</summary>
		public static EntityField2 TpaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.TpaCreatedBy);}}
		/// <summary>Creates a new CrwTPAControlEntity.TpaCreatedOn field instance</summary>
		public static EntityField2 TpaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.TpaCreatedOn);}}
		/// <summary>Creates a new CrwTPAControlEntity.TpaDefaultMobOffice field instance</summary>
		public static EntityField2 TpaDefaultMobOffice { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.TpaDefaultMobOffice);}}
		/// <summary>Creates a new CrwTPAControlEntity.TpaId field instance</summary>
		public static EntityField2 TpaId { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.TpaId);}}
		/// <summary>Creates a new CrwTPAControlEntity.VmtId field instance</summary>
		public static EntityField2 VmtId { get { return (EntityField2)EntityFieldFactory.Create(CrwTPAControlFieldIndex.VmtId);}}
	}

	/// <summary>Field Creation Class for entity CrwTravelCostEntity</summary>
	public class CrwTravelCostFields
	{
		/// <summary>Creates a new CrwTravelCostEntity.AicIdFrom field instance</summary>
		public static EntityField2 AicIdFrom { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.AicIdFrom);}}
		/// <summary>Creates a new CrwTravelCostEntity.AicIdTo field instance</summary>
		public static EntityField2 AicIdTo { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.AicIdTo);}}
		/// <summary>Creates a new CrwTravelCostEntity.CntIdFrom field instance</summary>
		public static EntityField2 CntIdFrom { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.CntIdFrom);}}
		/// <summary>Creates a new CrwTravelCostEntity.CntIdTo field instance</summary>
		public static EntityField2 CntIdTo { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.CntIdTo);}}
		/// <summary>Creates a new CrwTravelCostEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.CurId);}}
		/// <summary>Creates a new CrwTravelCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcCancelled field instance</summary>
		public static EntityField2 TrcCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcCancelled);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcCost field instance</summary>
		public static EntityField2 TrcCost { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcCost);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcCreatedBy field instance</summary>
		public static EntityField2 TrcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcCreatedBy);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcCreatedOn field instance</summary>
		public static EntityField2 TrcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcCreatedOn);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcId field instance</summary>
		public static EntityField2 TrcId { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcId);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcIsArchived field instance</summary>
		public static EntityField2 TrcIsArchived { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcIsArchived);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcUpdatedBy field instance</summary>
		public static EntityField2 TrcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcUpdatedBy);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcUpdatedOn field instance</summary>
		public static EntityField2 TrcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcUpdatedOn);}}
		/// <summary>Creates a new CrwTravelCostEntity.TrcValidFrom field instance</summary>
		public static EntityField2 TrcValidFrom { get { return (EntityField2)EntityFieldFactory.Create(CrwTravelCostFieldIndex.TrcValidFrom);}}
	}

	/// <summary>Field Creation Class for entity CrwUserNotificationEntity</summary>
	public class CrwUserNotificationFields
	{
		/// <summary>Creates a new CrwUserNotificationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfCreatedBy field instance</summary>
		public static EntityField2 UnfCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfCreatedBy);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfCreatedOn field instance</summary>
		public static EntityField2 UnfCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfCreatedOn);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfData field instance</summary>
		public static EntityField2 UnfData { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfData);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfDeliveryErrorMessage field instance</summary>
		public static EntityField2 UnfDeliveryErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfDeliveryErrorMessage);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfDeliverySentTime field instance</summary>
		public static EntityField2 UnfDeliverySentTime { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfDeliverySentTime);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfDeliveryType field instance</summary>
		public static EntityField2 UnfDeliveryType { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfDeliveryType);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfDeliveryValue field instance</summary>
		public static EntityField2 UnfDeliveryValue { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfDeliveryValue);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfId field instance</summary>
		public static EntityField2 UnfId { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfId);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfMatchedId field instance</summary>
		public static EntityField2 UnfMatchedId { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfMatchedId);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfMatchedType field instance</summary>
		public static EntityField2 UnfMatchedType { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfMatchedType);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfStatus field instance</summary>
		public static EntityField2 UnfStatus { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfStatus);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfTimeStampUtc field instance</summary>
		public static EntityField2 UnfTimeStampUtc { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfTimeStampUtc);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfType field instance</summary>
		public static EntityField2 UnfType { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfType);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfUpdatedBy field instance</summary>
		public static EntityField2 UnfUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfUpdatedBy);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UnfUpdatedOn field instance</summary>
		public static EntityField2 UnfUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UnfUpdatedOn);}}
		/// <summary>Creates a new CrwUserNotificationEntity.UsrId field instance</summary>
		public static EntityField2 UsrId { get { return (EntityField2)EntityFieldFactory.Create(CrwUserNotificationFieldIndex.UsrId);}}
	}

	/// <summary>Field Creation Class for entity CrwVesselDefaultStopEntity</summary>
	public class CrwVesselDefaultStopFields
	{
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaCancelled field instance</summary>
		public static EntityField2 PoaCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaCancelled);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaCreatedBy field instance</summary>
		public static EntityField2 PoaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaCreatedBy);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaCreatedOn field instance</summary>
		public static EntityField2 PoaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaCreatedOn);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaDurationDays field instance</summary>
		public static EntityField2 PoaDurationDays { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaDurationDays);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaFrequencyDays field instance</summary>
		public static EntityField2 PoaFrequencyDays { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaFrequencyDays);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaId field instance</summary>
		public static EntityField2 PoaId { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaId);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaUpdatedBy field instance</summary>
		public static EntityField2 PoaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaUpdatedBy);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PoaUpdatedOn field instance</summary>
		public static EntityField2 PoaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PoaUpdatedOn);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.PrtId field instance</summary>
		public static EntityField2 PrtId { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.PrtId);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrwVesselDefaultStopEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrwVesselDefaultStopFieldIndex.VesId);}}
	}
}
