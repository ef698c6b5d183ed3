/*
 * Gives typed, static access to each field of the VesselPurchase entity as an LLBLGen Pro
 * EntityField2, ready for use in filters, sort expressions and result-set definitions. Every
 * property follows the same path: the getter hands a VesselPurchaseFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state, so
 * callers can read the properties in any order as far as this class is concerned.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPurchaseEntity</summary>
	public class VesselPurchaseFields
	{
		/// <summary>Creates a new VesselPurchaseEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The global:: prefix roots the SD.LLBLGen and EvraTo names at the top-level
			// namespace. A type or namespace named SD or EvraTo declared inside this namespace
			// therefore cannot capture these references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also exists on VesselTankBallFields, but here it is bound to
			// VesselPurchaseFieldIndex.VesId. A predicate built from this property refers to the
			// VesselPurchase entity's field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuAmosdcoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuAmosdcoyId
		{
			// The member name VpuAmosdcoyId is used exactly as declared in the enum. The property
			// name matches it, but only the enum member decides which field is produced.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuAmosdcoyId);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuCategorise field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuCategorise
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuCategorise);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuChase field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuChase
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuChase);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuExpDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuExpDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuExpDate);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuExpNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuExpNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuExpNo);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuId
		{
			// A failure inside EntityFieldFactory.Create, such as an index it does not handle,
			// reaches whoever reads the property, because the getter has no handling of its own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuId);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuImpDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuImpDate
		{
			// VpuImpDate, VpuImpNo and VpuImportProgram are three distinct accessors that share a
			// prefix. Picking the wrong one still compiles, so check the member name against the
			// field you want.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuImpDate);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuImpNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuImpNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuImpNo);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuImportProgram field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuImportProgram
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuImportProgram);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuPaper field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuPaper
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuPaper);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuShipCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuShipCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuShipCode);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuShipNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuShipNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuShipNo);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuUpdatedBy);}
		}
		/// <summary>Creates a new VesselPurchaseEntity.VpuUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpuUpdatedOn
		{
			// Adding a member to VesselPurchaseFieldIndex does not add an accessor here. Callers
			// can reach a new field through this class only after a property of this same shape is
			// written for it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPurchaseFieldIndex.VpuUpdatedOn);}
		}
	}
}
