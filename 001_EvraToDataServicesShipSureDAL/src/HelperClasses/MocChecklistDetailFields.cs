using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Definition of the fields of the MocChecklistDetail entity.</summary>
	public class MocChecklistDetailFields
	{
		/// <summary>Returns a new IEntityField2 object for the McdCreatedBy field.</summary>
		public static EntityField2 McdCreatedBy
		{
			// Each property builds its field from MocChecklistDetailFieldIndex on every access.
			// Two reads give two separate objects, and changes to one do not carry over to the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdCreatedOn field.</summary>
		public static EntityField2 McdCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdDeleted field.</summary>
		public static EntityField2 McdDeleted
		{
			// Queries over checklist details get no McdDeleted filter from this class. If a query
			// should cover only some rows by this flag, the caller must add that predicate.
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdDeleted);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdId field.</summary>
		public static EntityField2 McdId
		{
			// The cast to EntityField2 relies on the factory returning that type for every
			// checklist index. A mismatch surfaces here as InvalidCastException, not at compile
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdId);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdIdentifyActionsRequiredToComplete field.</summary>
		public static EntityField2 McdIdentifyActionsRequiredToComplete
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdIdentifyActionsRequiredToComplete);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdIdentifyAmmendmentsRequiredToComplete field.</summary>
		public static EntityField2 McdIdentifyAmmendmentsRequiredToComplete
		{
			// The property name follows the enum member exactly, including its spelling. Renaming
			// either side alone breaks the build, so change the two together.
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdIdentifyAmmendmentsRequiredToComplete);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdIsChecked field.</summary>
		public static EntityField2 McdIsChecked
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdIsChecked);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdNotes field.</summary>
		public static EntityField2 McdNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdNotes);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdRemarks field.</summary>
		public static EntityField2 McdRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdRemarks);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdUpdatedBy field.</summary>
		public static EntityField2 McdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdUpdatedOn field.</summary>
		public static EntityField2 McdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the McdUpdatedSite field.</summary>
		public static EntityField2 McdUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.McdUpdatedSite);}
		}

		/// <summary>Returns a new IEntityField2 object for the MoaId field.</summary>
		public static EntityField2 MoaId
		{
			// MoaId and ModId are ordinary fields on this entity. Relating them to other tables is
			// left to the relations or predicates the caller builds.
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.MoaId);}
		}

		/// <summary>Returns a new IEntityField2 object for the ModId field.</summary>
		public static EntityField2 ModId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.ModId);}
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocChecklistDetailFieldIndex.Rowguid);}
		}
	}
}
