/*
 * Gives static access to each column of RiskAssessmentAuditLogEntity as an LLBLGen EntityField2,
 * for filters, sorts and projections over audit rows. Each getter sends its
 * RiskAssessmentAuditLogFieldIndex member to EntityFieldFactory.Create and casts the returned
 * object to EntityField2. The class holds no state, so the properties can be read in any order and
 * each read reaches the factory afresh.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentAuditLogEntity</summary>
	public partial class RiskAssessmentAuditLogFields
	{
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaFieldDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaFieldDescription
		{
			// RaaFieldDescription and RaaFieldName are separate columns, so a filter on one does
			// not match the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaFieldDescription); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaFieldName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaFieldName
		{
			// Column details for RaaFieldName live in the factory entry for this index, not in
			// this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaFieldName); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaId
		{
			// RaaId is one of several Id fields, alongside RaaNewId, RaaOldId, RaeId and VesId.
			// Each has its own index member, so picking the wrong one still compiles.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaId); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaNewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaNewId
		{
			// RaaNewId pairs by name with RaaOldId, but they are two separate fields. This class
			// does not link them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaNewId); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaNewValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaNewValue
		{
			// RaaNewValue and RaaOldValue are likewise independent. Any comparison of old and new
			// values is left to the query that uses them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaNewValue); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaOldId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaOldId
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaOldId); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaOldValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaOldValue
		{
			// Nothing is cached, so every read goes back to the factory.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaOldValue); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaPrimKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaPrimKey
		{
			// RaaPrimKey is a distinct index member from RaaId, so selecting by one does not
			// select by the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaPrimKey); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaStatus
		{
			// Comparing RaaStatus with a value through LLBLGen's operators gives a predicate
			// object, not a bool.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaStatus); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaTblDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaTblDescription
		{
			// RaaTblDescription and RaaTblName are separate columns, like the Field pair above.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaTblDescription); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaTblName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaTblName
		{
			// Renaming the RaaTblName enum member means editing this getter too, or the build
			// fails.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaTblName); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaUpdatedBy
		{
			// It is a static, read-only property: it is read as
			// RiskAssessmentAuditLogFields.RaaUpdatedBy, needs no instance and has no setter.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaUpdatedBy); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaUpdatedOn
		{
			// RaaUpdatedOn and RaaUpdatedUtc map to two index members, so sorting or filtering on
			// one leaves the other untouched.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaUpdatedOn); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaUpdatedSite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaUpdatedSite
		{
			// RaaUpdatedSite is its own index member, independent of the other Updated fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaUpdatedSite); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaaUpdatedUtc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaaUpdatedUtc
		{
			// This is a separate field from RaaUpdatedOn, and this class does no conversion
			// between the two.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaaUpdatedUtc); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RaeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeId
		{
			// RaeId uses the Rae prefix, yet it still comes from RiskAssessmentAuditLogFieldIndex,
			// so it is a column of this audit entity.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RaeId); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.RoleIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier, Rowguid and VesId carry no Raa prefix but are built the same way
			// from this entity's index enum.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.RoleIdentifier); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid belongs to the audit entity only. The other helper classes each build
			// their own.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new RiskAssessmentAuditLogEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId follows the same pattern. Any getter of this form needs its own index member
			// to pass to the factory.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAuditLogFieldIndex.VesId); }
		}
	}
}
