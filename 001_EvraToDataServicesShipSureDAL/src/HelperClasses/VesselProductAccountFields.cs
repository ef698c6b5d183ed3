/*
 * Supplies the fields of the VesselProductAccount entity as static EntityField2 properties. Each
 * property is built on demand by passing one VesselProductAccountFieldIndex member to
 * EntityFieldFactory.Create and casting the result. The class keeps no state and needs no setup,
 * so properties can be read in any order. The only coupling is that each property name must match
 * an existing member of the index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselProductAccountEntity</summary>
	public class VesselProductAccountFields
	{
		/// <summary>Creates a new VesselProductAccountEntity.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Shares its name with VessInvoiceDetailTemporaryFields.AccId, but it uses
			// VesselProductAccountFieldIndex and so identifies this entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.AccId); }}
		/// <summary>Creates a new VesselProductAccountEntity.CmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Not cached: every read calls the factory again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.CmpId); }}
		/// <summary>Creates a new VesselProductAccountEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The cast to EntityField2 throws InvalidCastException if the factory result is of
			// another type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.CurId); }}
		/// <summary>Creates a new VesselProductAccountEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A distinct field from the Rowguid properties of the other entity classes, because it
			// is built from this entity's own index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.Rowguid); }}
		/// <summary>Creates a new VesselProductAccountEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Forwards the VesId index with no check on the vessel value itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.VesId); }}
		/// <summary>Creates a new VesselProductAccountEntity.VpaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpaId
		{
			// Forwards the VpaId index. Nothing in this class marks it as a key or enforces
			// uniqueness.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.VpaId); }}
		/// <summary>Creates a new VesselProductAccountEntity.VpaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpaUpdatedBy
		{
			// VpaUpdatedBy and VpaUpdatedOn are only exposed for queries. Nothing here sets or
			// stamps them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.VpaUpdatedBy); }}
		/// <summary>Creates a new VesselProductAccountEntity.VpaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpaUpdatedOn
		{
			// Returns the field object untouched after the cast, with no date or time-zone
			// handling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.VpaUpdatedOn); }}
		/// <summary>Creates a new VesselProductAccountEntity.VpgId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VpgId
		{
			// Last property of the class. Renaming its enum member breaks compilation here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselProductAccountFieldIndex.VpgId); }}
		
	}
}
