using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPayScaleVesselMapEntity</summary>
	public class PrlPayScaleVesselMapFields
	{
		/// <summary>Creates a new PhaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PhaId); }}
		/// <summary>Creates a new PmvCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvCancelled); }}
		/// <summary>Creates a new PmvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvCreatedBy); }}
		/// <summary>Creates a new PmvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvCreatedOn); }}
		/// <summary>Creates a new PmvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvId); }}
		/// <summary>Creates a new PmvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvUpdatedBy); }}
		/// <summary>Creates a new PmvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmvUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.PmvUpdatedOn); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.Rowguid); }}
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PrlPayScaleVesselMapFieldIndex.VesId); }}
	}
}
