/*
 * Exposes the fields of the VesselSalesInvoiceAuditLog entity as static EntityField2 properties.
 * Each read sends one VesselSalesInvoiceAuditLogFieldIndex member to EntityFieldFactory.Create and
 * casts the result. No state is kept between reads, and nothing must be called first. Some names
 * here, InvId and VseId, also appear in other field classes. Those come from other index enums, so
 * the same name does not mean the same field.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselSalesInvoiceAuditLogEntity</summary>
	public class VesselSalesInvoiceAuditLogFields
	{
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.InvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// Built from this entity's index enum. It is therefore a different field object from
			// VessInvoiceDetailTemporaryFields.InvId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.InvId); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.RoleIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// Forwards the RoleIdentifier index with no check on the role value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.RoleIdentifier); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Separate from the other classes' Rowguid fields despite the shared name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.Rowguid); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VsaDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaDesc
		{
			// The class does not build or format the description; it only exposes the column's
			// field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VsaDesc); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VsaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaId
		{
			// Forwards the VsaId index. No key or uniqueness rule is enforced in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VsaId); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VsaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaUpdatedBy
		{
			// Exposed for queries only; this class never fills in who made a change.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedBy); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VsaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaUpdatedOn
		{
			// VsaUpdatedOn and VsaUpdatedUtc map to two separate indices. No conversion between
			// local and UTC time happens here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedOn); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VsaUpdatedUtc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsaUpdatedUtc
		{
			// Returned as-is after the cast; any relation to VsaUpdatedOn is not maintained in
			// this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VsaUpdatedUtc); }}
		/// <summary>Creates a new VesselSalesInvoiceAuditLogEntity.VseId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseId
		{
			// Shares its name with VesselSalesInvoiceEventTypeFields.VseId, but it is built from
			// this entity's index enum. The two are distinct field objects of different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceAuditLogFieldIndex.VseId); }}
		
	}
}
