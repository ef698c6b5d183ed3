using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses; 
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesParticularExtraInfoEntity</summary>
	public class VesParticularExtraInfoFields
	{
		/// <summary>Creates a new VesParticularExtraInfoEntity.ConditionSourceId field instance</summary>
		public static EntityField2 ConditionSourceId { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.ConditionSourceId);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.EncIdRefrigerantType field instance</summary>
		public static EntityField2 EncIdRefrigerantType { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.EncIdRefrigerantType);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.LfiId field instance</summary>
		public static EntityField2 LfiId { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.LfiId);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.MigratedDataSrcReferenceId field instance</summary>
		public static EntityField2 MigratedDataSrcReferenceId { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.MigratedDataSrcReferenceId);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.MlaIdConditionSourceType field instance</summary>
		public static EntityField2 MlaIdConditionSourceType { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.MlaIdConditionSourceType);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.MlaIdLandingStatus field instance</summary>
		public static EntityField2 MlaIdLandingStatus { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.MlaIdLandingStatus);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.MlaIdMeterMode field instance</summary>
		public static EntityField2 MlaIdMeterMode { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.MlaIdMeterMode);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiContainingOds field instance</summary>
		public static EntityField2 PeiContainingOds { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiContainingOds);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiCreatedBy field instance</summary>
		public static EntityField2 PeiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiCreatedBy);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiCreatedOn field instance</summary>
		public static EntityField2 PeiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiCreatedOn);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiMass field instance</summary>
		public static EntityField2 PeiMass { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiMass);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiOnRent field instance</summary>
		public static EntityField2 PeiOnRent { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiOnRent);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiRentedFrom field instance</summary>
		public static EntityField2 PeiRentedFrom { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiRentedFrom);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiSubstanceName field instance</summary>
		public static EntityField2 PeiSubstanceName { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiSubstanceName);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiUpdatedBy field instance</summary>
		public static EntityField2 PeiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiUpdatedBy);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PeiUpdatedOn field instance</summary>
		public static EntityField2 PeiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PeiUpdatedOn);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PtrDualMode field instance</summary>
		public static EntityField2 PtrDualMode { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PtrDualMode);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PtrEquipmentUsesLubeOil field instance</summary>
		public static EntityField2 PtrEquipmentUsesLubeOil { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PtrEquipmentUsesLubeOil);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PtrId);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.PwcIdCondition field instance</summary>
		public static EntityField2 PwcIdCondition { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.PwcIdCondition);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesParticularExtraInfoEntity.SeatecMachineryId field instance</summary>
		public static EntityField2 SeatecMachineryId { get { return (EntityField2)EntityFieldFactory.Create(VesParticularExtraInfoFieldIndex.SeatecMachineryId);}}
	}
}
