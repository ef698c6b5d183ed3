using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMInventoryBarcodeEntity</summary>
	public class PPMInventoryBarcodeFields
	{
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibBarcodeText field instance</summary>
		public static EntityField2 PibBarcodeText { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibBarcodeText);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibCreatedBy field instance</summary>
		public static EntityField2 PibCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibCreatedBy);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibCreatedOn field instance</summary>
		public static EntityField2 PibCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibCreatedOn);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibDeleted field instance</summary>
		public static EntityField2 PibDeleted { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibDeleted);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibId field instance</summary>
		public static EntityField2 PibId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibId);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibIsSystemGenerated field instance</summary>
		public static EntityField2 PibIsSystemGenerated { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibIsSystemGenerated);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibRemarks field instance</summary>
		public static EntityField2 PibRemarks { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibRemarks);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibUpdatedBy field instance</summary>
		public static EntityField2 PibUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibUpdatedBy);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.PibUpdatedOn field instance</summary>
		public static EntityField2 PibUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.PibUpdatedOn);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.Rowguid);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.SsnId field instance</summary>
		public static EntityField2 SsnId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.SsnId);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.VesId);}}
		/// <summary>Creates a new PPMInventoryBarcodeEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(PPMInventoryBarcodeFieldIndex.VivId);}}
	}
}
