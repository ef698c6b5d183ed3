using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity VesPerformanceEntity</summary>
    public class VesPerformanceFields
    {
        /// <summary>Creates a new VesPerformanceEntity.PdrId field instance</summary>
        public static EntityField2 PdrId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.PdrId);}}
        /// <summary>Creates a new VesPerformanceEntity.PgrId field instance</summary>
        public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.PgrId);}}
        /// <summary>Creates a new VesPerformanceEntity.PtrId field instance</summary>
        public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.PtrId);}}
        /// <summary>Creates a new VesPerformanceEntity.PwfId field instance</summary>
        public static EntityField2 PwfId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.PwfId);}}
        /// <summary>Creates a new VesPerformanceEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.Rowguid);}}
        /// <summary>Creates a new VesPerformanceEntity.SwhId field instance</summary>
        public static EntityField2 SwhId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.SwhId);}}
        /// <summary>Creates a new VesPerformanceEntity.SwlId field instance</summary>
        public static EntityField2 SwlId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.SwlId);}}
        /// <summary>Creates a new VesPerformanceEntity.TalIdCargoDetail field instance</summary>
        public static EntityField2 TalIdCargoDetail { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.TalIdCargoDetail);}}
        /// <summary>Creates a new VesPerformanceEntity.TalIdUnderwaterCurrent field instance</summary>
        public static EntityField2 TalIdUnderwaterCurrent { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.TalIdUnderwaterCurrent);}}
        /// <summary>Creates a new VesPerformanceEntity.VesId field instance</summary>
        public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VesId);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpAfterShiftDraft field instance</summary>
        public static EntityField2 VmpAfterShiftDraft { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpAfterShiftDraft);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpComments field instance</summary>
        public static EntityField2 VmpComments { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpComments);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpDeleted field instance</summary>
        public static EntityField2 VmpDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpDeleted);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpDisplacement field instance</summary>
        public static EntityField2 VmpDisplacement { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpDisplacement);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLatitudeDegrees field instance</summary>
        public static EntityField2 VmpEndLatitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLatitudeDegrees);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLatitudeDirection field instance</summary>
        public static EntityField2 VmpEndLatitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLatitudeDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLatitudeMinutes field instance</summary>
        public static EntityField2 VmpEndLatitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLatitudeMinutes);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLongitudeDegrees field instance</summary>
        public static EntityField2 VmpEndLongitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLongitudeDegrees);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLongitudeDirection field instance</summary>
        public static EntityField2 VmpEndLongitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLongitudeDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndLongitudeMinutes field instance</summary>
        public static EntityField2 VmpEndLongitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndLongitudeMinutes);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpEndTime field instance</summary>
        public static EntityField2 VmpEndTime { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpEndTime);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpForwardDraft field instance</summary>
        public static EntityField2 VmpForwardDraft { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpForwardDraft);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpId field instance</summary>
        public static EntityField2 VmpId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpId);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpMidShiftDraft field instance</summary>
        public static EntityField2 VmpMidShiftDraft { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpMidShiftDraft);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpPerformanceDate field instance</summary>
        public static EntityField2 VmpPerformanceDate { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpPerformanceDate);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpPropellerPitch field instance</summary>
        public static EntityField2 VmpPropellerPitch { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpPropellerPitch);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpShipHeading field instance</summary>
        public static EntityField2 VmpShipHeading { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpShipHeading);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpSlip field instance</summary>
        public static EntityField2 VmpSlip { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpSlip);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpSpeedOverGround field instance</summary>
        public static EntityField2 VmpSpeedOverGround { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpSpeedOverGround);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpSpeedOverWater field instance</summary>
        public static EntityField2 VmpSpeedOverWater { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpSpeedOverWater);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLatitudeDegrees field instance</summary>
        public static EntityField2 VmpStartLatitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLatitudeDegrees);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLatitudeDirection field instance</summary>
        public static EntityField2 VmpStartLatitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLatitudeDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLatitudeMinutes field instance</summary>
        public static EntityField2 VmpStartLatitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLatitudeMinutes);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLongitudeDegrees field instance</summary>
        public static EntityField2 VmpStartLongitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLongitudeDegrees);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLongitudeDirection field instance</summary>
        public static EntityField2 VmpStartLongitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLongitudeDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartLongitudeMinutes field instance</summary>
        public static EntityField2 VmpStartLongitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartLongitudeMinutes);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpStartTime field instance</summary>
        public static EntityField2 VmpStartTime { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpStartTime);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpTrueWindDirection field instance</summary>
        public static EntityField2 VmpTrueWindDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpTrueWindDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpTrueWindSpeed field instance</summary>
        public static EntityField2 VmpTrueWindSpeed { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpTrueWindSpeed);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpUpdatedBy field instance</summary>
        public static EntityField2 VmpUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpUpdatedBy);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpUpdatedOn field instance</summary>
        public static EntityField2 VmpUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpUpdatedOn);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpWindDirection field instance</summary>
        public static EntityField2 VmpWindDirection { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpWindDirection);}}
        /// <summary>Creates a new VesPerformanceEntity.VmpWindSpeed field instance</summary>
        public static EntityField2 VmpWindSpeed { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.VmpWindSpeed);}}
        /// <summary>Creates a new VesPerformanceEntity.WavId field instance</summary>
        public static EntityField2 WavId { get { return (EntityField2)EntityFieldFactory.Create(VesPerformanceFieldIndex.WavId);}}
	}
}
