/*
 * Hands out LLBLGen Pro EntityField2 objects for the fields of PosPortRunningHourEntity, with one
 * static read-only property per field. Every getter passes one PosPortRunningHourFieldIndex member
 * to EntityFieldFactory.Create and casts the result, so that enum member alone decides which field
 * comes back. The class holds no state and caches nothing: each read is a new factory call, and no
 * call order is needed. Properties are listed alphabetically, so their position here says nothing
 * about the enum's values.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPortRunningHourEntity</summary>
	public class PosPortRunningHourFields
	{
		/// <summary>Creates a new PosPortRunningHourEntity.PosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// PosId also exists on PosPortTugFields and PosSeaBreakFields, but this one is built
			// from PosPortRunningHourFieldIndex, so it names this entity's field; mixing the three
			// PosId properties in one expression refers to three different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PosId); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhCreatedBy
		{
			// The explicit cast compiles whatever Create returns. If the factory ever produced an
			// object that is not an EntityField2, this line would throw InvalidCastException at
			// run time, while a null result would pass through the cast as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhCreatedBy); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhCreatedOn
		{
			// As in every getter here, the global:: qualifiers resolve SD and EvraTo from the root
			// namespace, so a like-named type or namespace inside HelperClasses cannot shadow
			// them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhCreatedOn); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhDaily field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhDaily
		{
			// PrhDaily and PrhDate differ by only a few letters. Each reaches the factory through
			// its own enum member, so picking the wrong property silently targets the other field
			// rather than failing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhDaily); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhDate); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhDeleted
		{
			// When a getter is added or copied, the property name and the enum member must be
			// changed together. Nothing here checks that they agree, so a mismatch compiles and
			// returns the wrong field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhDeleted); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhId); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhPartName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhPartName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhPartName); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhPowerOutput field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhPowerOutput
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhPowerOutput); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhTotal
		{
			// PrhTotal is fetched the same way as PrhDaily. This class does no arithmetic between
			// them and only supplies the field objects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhTotal); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhUpdatedBy); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PrhUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PrhUpdatedOn); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.PsfId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.PsfId); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new PosPortRunningHourEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId is last only because of the alphabetical listing. A field added to
			// PosPortRunningHourFieldIndex gets no property here until a matching getter is
			// written.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortRunningHourFieldIndex.VesId); }
		}
	}
}
