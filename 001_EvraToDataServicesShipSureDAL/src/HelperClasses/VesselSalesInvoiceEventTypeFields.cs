/*
 * Exposes the fields of the VesselSalesInvoiceEventType entity as static EntityField2 properties.
 * Each property hands one VesselSalesInvoiceEventTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the result on every read. There is no state or call order to
 * respect. Each property is only as valid as its matching enum member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselSalesInvoiceEventTypeEntity</summary>
	public class VesselSalesInvoiceEventTypeFields
	{
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Built from this entity's own index enum, so it differs from the Rowguid fields of
			// the other classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.Rowguid); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseCreatedBy
		{
			// VseCreatedBy and VseCreatedOn are only exposed here. Nothing in this class stamps
			// creation details.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseCreatedBy); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseCreatedOn
		{
			// No date handling happens here; the factory's field is returned after the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseCreatedOn); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseId
		{
			// Distinct from VesselSalesInvoiceAuditLogFields.VseId, which uses the audit log's
			// index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseId); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseName
		{
			// Forwards the VseName index. No uniqueness or length rule is checked in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseName); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseUpdatedBy
		{
			// Like the created fields, the update fields are read-only properties that set nothing
			// on any entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedBy); }}
		/// <summary>Creates a new VesselSalesInvoiceEventTypeEntity.VseUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VseUpdatedOn
		{
			// Last property of the class. A failing factory call or cast surfaces straight to the
			// caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedOn); }}
		
	}
}
