using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses; 
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPurchaseBasketEntity</summary>
	public class VesselPurchaseBasketFields
	{
		/// <summary>Creates a new VesselPurchaseBasketEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.MlaIdSource);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PbtId field instance</summary>
		public static EntityField2 PbtId { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PbtId);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PbtRemark field instance</summary>
		public static EntityField2 PbtRemark { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PbtRemark);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PbtRequestedQuantity field instance</summary>
		public static EntityField2 PbtRequestedQuantity { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PbtRequestedQuantity);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PbtUpdatedBy field instance</summary>
		public static EntityField2 PbtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PbtUpdatedBy);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PbtUpdatedOn field instance</summary>
		public static EntityField2 PbtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PbtUpdatedOn);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PtrId);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.PtrIdMain field instance</summary>
		public static EntityField2 PtrIdMain { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.PtrIdMain);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.VesId);}}
		/// <summary>Creates a new VesselPurchaseBasketEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(VesselPurchaseBasketFieldIndex.VivId);}}
	}
}
