/*
 * Gives out EntityField2 objects for CrewMedicalTypeEntity, one static getter per field. Each
 * getter passes its CrewMedicalTypeFieldIndex member to EntityFieldFactory.Create and casts the
 * result. The class keeps no state between reads. Its MtyId and the MtyId of
 * CrewMedicalHistoryFields are built from different enums, so they are separate fields that a
 * field-to-field predicate can compare.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMedicalTypeEntity</summary>
	public class CrewMedicalTypeFields
	{
		/// <summary>Creates a new CrewMedicalTypeEntity.MtyAbbrev field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyAbbrev
		{
			// Passes CrewMedicalTypeFieldIndex.MtyAbbrev; the cast throws InvalidCastException if
			// Create returns a type other than EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyAbbrev); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyActive
		{
			// Passes CrewMedicalTypeFieldIndex.MtyActive; comparing it with a value keeps or drops
			// CrewMedicalTypeEntity rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyActive); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyDescription
		{
			// Passes CrewMedicalTypeFieldIndex.MtyDescription, and every read makes a fresh Create
			// call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyDescription); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyExpRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyExpRequired
		{
			// Passes CrewMedicalTypeFieldIndex.MtyExpRequired; only this enum member decides which
			// field comes back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyExpRequired); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyId
		{
			// Passes CrewMedicalTypeFieldIndex.MtyId; it has the same name as
			// CrewMedicalHistoryFields.MtyId but is a different field, because the enum differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyId); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyMultipleAllowed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyMultipleAllowed
		{
			// Passes CrewMedicalTypeFieldIndex.MtyMultipleAllowed; it is static, so no instance of
			// this class is needed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyMultipleAllowed); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtySequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtySequence
		{
			// Passes CrewMedicalTypeFieldIndex.MtySequence; placed in a sort clause, it orders
			// fetched rows by this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtySequence); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyShowOnCv field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyShowOnCv
		{
			// Passes CrewMedicalTypeFieldIndex.MtyShowOnCv; the name must match the enum member
			// exactly for the getter to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyShowOnCv); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyStdValidMonths field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyStdValidMonths
		{
			// Passes CrewMedicalTypeFieldIndex.MtyStdValidMonths, with no checks beyond the Create
			// call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyStdValidMonths); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyUpdatedBy
		{
			// Passes CrewMedicalTypeFieldIndex.MtyUpdatedBy, which pairs with MtyUpdatedOn like
			// the other classes' prefixed fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyUpdatedBy); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyUpdatedOn
		{
			// Passes CrewMedicalTypeFieldIndex.MtyUpdatedOn; the result can be used in a predicate
			// or a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyUpdatedOn); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyValidSignOff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyValidSignOff
		{
			// Passes CrewMedicalTypeFieldIndex.MtyValidSignOff; comparing it with a value turns it
			// into a row filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyValidSignOff); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.MtyWarningDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtyWarningDays
		{
			// Passes CrewMedicalTypeFieldIndex.MtyWarningDays; a wrong member here would silently
			// yield another field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.MtyWarningDays); }
		}

		/// <summary>Creates a new CrewMedicalTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid comes from CrewMedicalTypeFieldIndex, so it belongs to
			// CrewMedicalTypeEntity alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMedicalTypeFieldIndex.Rowguid); }
		}

	}

}
