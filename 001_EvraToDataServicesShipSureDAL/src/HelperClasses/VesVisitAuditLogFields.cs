/*
 * Gives static access to the columns of VesVisitAuditLogEntity as LLBLGen Pro EntityField2
 * objects. Each getter passes one VesVisitAuditLogFieldIndex member to EntityFieldFactory.Create
 * and casts the result. Nothing is stored between calls, so each property read is an independent
 * factory call. The enum member, not the property's name or position, decides the column. Names
 * such as AppId, DefId, MacId, VaeId and VstId are kept exactly as the enum spells them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesVisitAuditLogEntity</summary>
	public class VesVisitAuditLogFields
	{
		/// <summary>Creates a new VesVisitAuditLogEntity.AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// The run-time cast to EntityField2 throws InvalidCastException if the factory yields
			// another type. A null result passes through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.AppId);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.DefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefId
		{
			// DefId is built the same way as every other column here. Nothing in this class gives
			// it key or relation status.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.DefId);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.MacId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacId
		{
			// Each getter passes its own VesVisitAuditLogFieldIndex member. Copying one and
			// forgetting to change the argument would still compile but return the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.MacId);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.Roleidentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier
		{
			// The lowercase "identifier" matches the enum member's spelling. C# names are
			// case-sensitive, so RoleIdentifier would not refer to the same member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.Roleidentifier);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid comes from VesVisitAuditLogFieldIndex. It describes this entity's
			// column and is distinct from the Rowguid fields of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.VaeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaeId
		{
			// VaeId and ValId differ in one letter but come from different enum members, so they
			// are different columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.VaeId);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValAction
		{
			// The type of ValAction's values is not shown here. Predicates must use whatever type
			// the entity declares for this column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValAction);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValId
		{
			// Reading this property in two places calls the factory twice. Keep the result in a
			// local if one query needs the same object twice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValId);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValNewValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValNewValue
		{
			// ValNewValue and ValOldValue are separate columns. A predicate that compares the two
			// needs both fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValNewValue);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValOldValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValOldValue
		{
			// This getter does nothing but the factory call and the cast, so any failure on
			// reading it comes from one of those two steps.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValOldValue);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedBy
		{
			// ValUpdatedBy is independent of the ValUpdated time fields that follow. Filtering on
			// who and when needs both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValUpdatedBy);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedOn
		{
			// ValUpdatedOn and ValUpdatedUtc come from two different enum members, so they are
			// distinct columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValUpdatedOn);}
		}
		
		/// <summary>Creates a new VesVisitAuditLogEntity.ValUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedUtc
		{
			// This getter performs no time-zone conversion. It returns only the field for
			// ValUpdatedUtc, and any relation to ValUpdatedOn is not handled here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.ValUpdatedUtc);}
		}

		/// <summary>Creates a new VesVisitAuditLogEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// VstId also appears in VesVisitDocFields, but there it is built from
			// VesVisitDocFieldIndex. The two fields therefore belong to different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesVisitAuditLogFieldIndex.VstId);}
		}
	}
}
