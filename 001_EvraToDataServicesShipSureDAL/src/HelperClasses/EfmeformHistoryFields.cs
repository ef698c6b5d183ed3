/*
 * Publishes the columns of the EfmeformHistory entity as static EntityField2 properties for
 * filters, sorts and projections in LLBLGen Pro queries. Each getter hands one
 * EfmeformHistoryFieldIndex member to EntityFieldFactory.Create and casts what comes back, so the
 * enum member is the only link between a property and its column. There are no fields, no shared
 * state and no required call order, and every read calls the factory anew.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EfmeformHistoryEntity</summary>
	public class EfmeformHistoryFields
	{
		/// <summary>Creates a new EfmeformHistoryEntity.EfhDateCompleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhDateCompleted
		{
			// EfhDateCompleted and EfhDateSent are distinct enum members. A query that compares
			// the two dates has to read both fields separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhDateCompleted);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhDateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhDateSent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhDateSent);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhDeleted
		{
			// EfhDeleted is exposed like any other column. A query that must leave out such rows
			// has to add its own predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhDeleted);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhFormData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhFormData
		{
			// EfhFormData and EfhJsondata are separate fields, and nothing here keeps their
			// contents in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhFormData);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhId
		{
			// EfhId and the Etp, Ves and Lock properties all come from EfmeformHistoryFieldIndex.
			// They describe this entity's own columns despite their mixed prefixes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhId);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhJsondata field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhJsondata
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhJsondata);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhKeyName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhKeyName
		{
			// Reading this property does no lookup by key name. It only yields a field that a
			// caller can compare against a value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhKeyName);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhLocked
		{
			// There are two lock flags, EfhLocked here and IsLocked further down. Each maps to its
			// own enum member, so a filter on one ignores the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhLocked);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhUpdatedBy
		{
			// EfhUpdatedBy and EfhUpdatedOn are only readable here as query fields; nothing in
			// this class writes them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhUpdatedBy);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EfhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EfhUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EfhUpdatedOn);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.EtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpId
		{
			// EtpId here is this entity's column, not EfmeformTemplateFields.EtpId. A query that
			// relates the two entities has to name both fields explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.EtpId);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.IsLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLocked
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.IsLocked);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.LockedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LockedBy
		{
			// LockedBy, LockedOn, UnlockedBy and UnlockedOn are four independent fields. This
			// class neither sets them nor checks that they agree with the lock flags.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.LockedBy);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.LockedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LockedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.LockedOn);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As in every field class, the explicit cast fails with InvalidCastException when the
			// property is read if Create returns a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.UnlockedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnlockedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.UnlockedBy);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.UnlockedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnlockedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.UnlockedOn);}
		}

		/// <summary>Creates a new EfmeformHistoryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId shares its name with EfmEformTemplateVesselFields.VesId but is built from this
			// entity's enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmeformHistoryFieldIndex.VesId);}
		}
	}
}
