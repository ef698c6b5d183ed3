using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormVesselAllocationEntity</summary>
	public class FormVesselAllocationFields
	{
		/// <summary>Creates a new FormVesselAllocationEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.CreatedBy);}}
		/// <summary>Creates a new FormVesselAllocationEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.CreatedOn);}}
		/// <summary>Creates a new FormVesselAllocationEntity.FormId field instance</summary>
		public static EntityField2 FormId { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.FormId);}}
		/// <summary>Creates a new FormVesselAllocationEntity.FormVesselAllocationId field instance</summary>
		public static EntityField2 FormVesselAllocationId { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.FormVesselAllocationId);}}
		/// <summary>Creates a new FormVesselAllocationEntity.Isdeleted field instance</summary>
		public static EntityField2 Isdeleted { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.Isdeleted);}}
		/// <summary>Creates a new FormVesselAllocationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormVesselAllocationEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(FormVesselAllocationFieldIndex.VesId);}}
	}
}
