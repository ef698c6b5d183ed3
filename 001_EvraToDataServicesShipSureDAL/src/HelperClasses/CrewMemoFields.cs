using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMemoEntity</summary>
	public class CrewMemoFields
	{
		/// <summary>Creates a new CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Each read calls the factory again, so every access returns a new field object;
			// adding an alias or filter to one instance does not affect another.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrmId field instance</summary>
		public static EntityField2 CrmId
		{
			// The field is looked up by its CrewMemoFieldIndex value, so this property and the
			// index enum must name the same entry.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmId);}
		}

		/// <summary>Creates a new FkMatchedId field instance</summary>
		public static EntityField2 FkMatchedId
		{
			// The cast to EntityField2 holds because these fields are created for adapter-style
			// entities; a change in what the factory returns would make the cast fail at run time.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.FkMatchedId);}
		}

		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.VesId);}
		}

		/// <summary>Creates a new CrmNotes field instance</summary>
		public static EntityField2 CrmNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmNotes);}
		}

		/// <summary>Creates a new CrmTable field instance</summary>
		public static EntityField2 CrmTable
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmTable);}
		}

		/// <summary>Creates a new CrmCancelled field instance</summary>
		public static EntityField2 CrmCancelled
		{
			// Filtering on this flag is how callers can keep or drop cancelled memos; nothing here
			// applies that filter on its own.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmCancelled);}
		}

		/// <summary>Creates a new CrmCreatedBy field instance</summary>
		public static EntityField2 CrmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmCreatedBy);}
		}

		/// <summary>Creates a new CrmCreatedOn field instance</summary>
		public static EntityField2 CrmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmCreatedOn);}
		}

		/// <summary>Creates a new CrmUpdatedBy field instance</summary>
		public static EntityField2 CrmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmUpdatedBy);}
		}

		/// <summary>Creates a new CrmUpdatedOn field instance</summary>
		public static EntityField2 CrmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrmCreatedOnUtc field instance</summary>
		public static EntityField2 CrmCreatedOnUtc
		{
			// Both CrmCreatedOn and this field exist, so a caller filtering or sorting by creation
			// time must choose which of the two to use.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMemoFieldIndex.CrmCreatedOnUtc);}
		}

	}
}
