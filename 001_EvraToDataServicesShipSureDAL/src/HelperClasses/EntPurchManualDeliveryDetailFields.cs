/*
 * Gives query code typed access to the columns of the EntPurchManualDeliveryDetail entity: each
 * static property asks EntityFieldFactory.Create for the field matching one
 * EntPurchManualDeliveryDetailFieldIndex member and casts the answer to EntityField2. The getters
 * keep no state between calls and depend only on the factory and the enum, so they can be read in
 * any order. Adding a column means adding a member to the enum and a getter here that passes it,
 * with the same name in both.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class (factory) for the EntPurchManualDeliveryDetail entity.</summary>
	public class EntPurchManualDeliveryDetailFields
	{
		/// <summary>Creates a new EntPurchManualDeliveryDetail.CntId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// The cast is checked at run time on each read, so if the factory ever returned
			// another field type, the failure would show up here as an InvalidCastException rather
			// than as a build error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.CntId)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId also exists on EntPurchInventoryValueFields; this one passes
			// EntPurchManualDeliveryDetailFieldIndex.CoyId, so predicates built from it refer to
			// the manual delivery detail entity only.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.CoyId)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.EpoOrderNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdAddress
		{
			// PmdAddress, PmdFao, PmdPostCode and PmdTown are four separate fields; this class has
			// no grouped accessor, so query code that needs several of them reads one property per
			// column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdAddress)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdCreatedBy)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdCreatedOn)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdFao field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdFao
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdFao)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdId)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdIsDeleted
		{
			// The inventory classes name their matching columns EilDeleted and EinDeleted, while
			// this entity uses PmdIsDeleted, so code written against one class cannot find the
			// other's field under the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdIsDeleted)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdPostCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdPostCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdPostCode)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdTown field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdTown
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdTown)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdUpdatedBy
		{
			// The update getters follow the same pattern as the create getters above, differing
			// only in the enum member passed; a mix-up between the By and On members would compile
			// and return the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedBy)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.PmdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedOn)); }
		}
		/// <summary>Creates a new EntPurchManualDeliveryDetail.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid ends the alphabetical list here as in the other field classes, and like them
			// it is built from this entity's own enum, so it cannot stand in for another entity's
			// Rowguid field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchManualDeliveryDetailFieldIndex.Rowguid)); }
		}
	}
}
