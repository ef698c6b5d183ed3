using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSVesselFuelCorrectionTypeMappingEntity</summary>
	public class POSVesselFuelCorrectionTypeMappingFields
	{

		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.PlkIdCorrectionCategory field instance</summary>
		public static EntityField2 PlkIdCorrectionCategory { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VesId);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcCreatedBy field instance</summary>
		public static EntityField2 VfcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedBy);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcCreatedOn field instance</summary>
		public static EntityField2 VfcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedOn);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcId field instance</summary>
		public static EntityField2 VfcId { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcId);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcIsDeleted field instance</summary>
		public static EntityField2 VfcIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcIsDeleted);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcUpdatedBy field instance</summary>
		public static EntityField2 VfcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedBy);}}
		
		/// <summary>Creates a new POSVesselFuelCorrectionTypeMappingEntity.VfcUpdatedOn field instance</summary>
		public static EntityField2 VfcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedOn);}}
	}
}
