using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Definition of the fields of the MocCrewList entity.</summary>
	public class MocCrewListFields
	{
		/// <summary>Returns a new IEntityField2 object for the CrwId field.</summary>
		public static EntityField2 CrwId
		{
			// A new field object comes back on each read. Aliases, expressions or aggregates
			// applied to it stay on that instance, and the next read of CrwId starts plain.
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.CrwId);}
		}

		/// <summary>Returns a new IEntityField2 object for the DepId field.</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.DepId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclCreatedBy field.</summary>
		public static EntityField2 MclCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclCreatedOn field.</summary>
		public static EntityField2 MclCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclDeleted field.</summary>
		public static EntityField2 MclDeleted
		{
			// Reading MclDeleted only yields a field for use in a filter. No crew-list query built
			// from this class skips deleted rows unless the caller adds that condition.
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclDeleted);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclId field.</summary>
		public static EntityField2 MclId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclMeetingAttended field.</summary>
		public static EntityField2 MclMeetingAttended
		{
			// MclMeetingAttended, MclSatisfiedWithPrecautions and MclWorkInstructionUnderstood are
			// built the same way as every other field here. Any meaning of their stored values is
			// set outside this class.
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclMeetingAttended);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclNotes field.</summary>
		public static EntityField2 MclNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclNotes);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclSatisfiedWithPrecautions field.</summary>
		public static EntityField2 MclSatisfiedWithPrecautions
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclSatisfiedWithPrecautions);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclUpdatedBy field.</summary>
		public static EntityField2 MclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclUpdatedOn field.</summary>
		public static EntityField2 MclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclUpdatedSite field.</summary>
		public static EntityField2 MclUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclUpdatedSite);}
		}

		/// <summary>Returns a new IEntityField2 object for the MclWorkInstructionUnderstood field.</summary>
		public static EntityField2 MclWorkInstructionUnderstood
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.MclWorkInstructionUnderstood);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModId field.</summary>
		public static EntityField2 ModId
		{
			// ModId shares its name with properties on other field classes. Each one resolves
			// through its own entity's index enum, so they do not point at the same entity field.
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.ModId);}
		}

		/// <summary>Returns a new IEntityField2 object for the RnkId field.</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.RnkId);}
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// The cast assumes the factory returns EntityField2 for every MocCrewListFieldIndex
			// value. Any other type would throw InvalidCastException on this read.
			get { return (EntityField2)EntityFieldFactory.Create(MocCrewListFieldIndex.Rowguid);}
		}
	}
}
