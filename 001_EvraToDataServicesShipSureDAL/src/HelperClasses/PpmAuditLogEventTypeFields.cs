/*
 * Gives callers a static EntityField2 property for each field of PpmAuditLogEventTypeEntity. Each
 * getter builds its field by passing a PpmAuditLogEventTypeFieldIndex value to
 * EntityFieldFactory.Create and casting the result. Nothing is stored between reads, and no call
 * order is required.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmAuditLogEventTypeEntity</summary>
	public class PpmAuditLogEventTypeFields
	{
		/// <summary>
		/// PaeCreatedBy and PaeCreatedOn give this entity creation fields next to its update
		/// fields. They are separate enum members and are selected independently.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeCreatedOn);}}
		/// <summary>
		/// PpmAuditLogFields also has a property named PaeId, but it passes PpmAuditLogFieldIndex.
		/// The two PaeId properties return fields of different entities even though their names are
		/// the same.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.PaeUpdatedOn);}}
		/// <summary>
		/// Rowguid here is bound to PpmAuditLogEventTypeFieldIndex, so it is distinct from the
		/// Rowguid properties of the other classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogEventTypeFieldIndex.Rowguid);}}
	}
}
