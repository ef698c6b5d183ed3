/*
 * Gives callers a static EntityField2 property for each field of PpmAuditLogEntity. Each getter
 * turns a PpmAuditLogFieldIndex member into a field by calling EntityFieldFactory.Create and
 * casting the result. The class keeps no state, so reads can come in any order and from any
 * caller. Most members share the Pal prefix, but PaeId, RoleIdentifier, Rowguid and VesId go
 * through the same enum in the same way.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmAuditLogEntity</summary>
	public class PpmAuditLogFields
	{
		/// <summary>
		/// This PaeId uses PpmAuditLogFieldIndex, not PpmAuditLogEventTypeFieldIndex. A query that
		/// joins the two entities must take each side's PaeId from its own class, or both sides of
		/// the comparison would name the same entity's field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PaeId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalFieldDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalFieldDescription);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalFieldName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalFieldName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalId);}}
		/// <summary>
		/// PalNewId, PalNewValue, PalOldId and PalOldValue are four separate enum members. Swapping
		/// new and old at a call site compiles without complaint but selects the other field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalNewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalNewId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalNewValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalNewValue);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalOldId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalOldId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalOldValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalOldValue);}}
		/// <summary>
		/// PalPrimKey is built the same way as the other fields. This class does not define its
		/// type or meaning, because all of that comes from the field object the factory returns.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalPrimKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalPrimKey);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalStatus);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalTblDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalTblDescription);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalTblName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalTblName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalUpdatedBy);}}
		/// <summary>
		/// PalUpdatedOn and PalUpdatedUtc are distinct fields. Picking one or the other in a filter
		/// or sort changes which field is compared.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalUpdatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalUpdatedUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.PalUpdatedUtc);}}
		/// <summary>
		/// RoleIdentifier and VesId have no Pal prefix, but they still pass PpmAuditLogFieldIndex
		/// members, so they are fields of this entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.RoleIdentifier);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.Rowguid);}}
		/// <summary>
		/// VesId is the last property, placed here by alphabetical order of names. Where a property
		/// sits does not change which field the factory builds.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAuditLogFieldIndex.VesId);}}
	}
}
