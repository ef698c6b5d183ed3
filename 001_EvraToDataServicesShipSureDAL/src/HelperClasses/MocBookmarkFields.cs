using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Definition of the fields of the MocBookmark entity.</summary>
	public class MocBookmarkFields
	{
		/// <summary>Returns a new IEntityField2 object for the BklId field.</summary>
		public static EntityField2 BklId
		{
			// Each read calls the factory again rather than returning a stored instance. Setting
			// an alias or aggregate on the object you get back therefore changes only that copy.
			// Keep it in a local variable when one configured field is needed in several places.
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.BklId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobCreatedBy field.</summary>
		public static EntityField2 MobCreatedBy
		{
			// The cast assumes the factory builds an EntityField2 for every MocBookmarkFieldIndex
			// value. An index that yields another field type fails here with InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobCreatedOn field.</summary>
		public static EntityField2 MobCreatedOn
		{
			// Resolution goes through MocBookmarkFieldIndex. Renaming or removing an enum member
			// breaks this getter at compile time, so keep the enum and this class in step.
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobDeleted field.</summary>
		public static EntityField2 MobDeleted
		{
			// Filters over bookmarks build on this field like any other column. Nothing in this
			// class applies a MobDeleted condition automatically.
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobDeleted);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobId field.</summary>
		public static EntityField2 MobId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobUpdatedBy field.</summary>
		public static EntityField2 MobUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobUpdatedOn field.</summary>
		public static EntityField2 MobUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object for the MobUpdatedSite field.</summary>
		public static EntityField2 MobUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MobUpdatedSite);}
		}

		/// <summary>Returns a new IEntityField2 object for the MohId field.</summary>
		public static EntityField2 MohId
		{
			// MohId, MrkId, RahId and RavId are plain field objects. Any join between tables has
			// to be set up by the caller in the query.
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MohId);}
		}

		/// <summary>Returns a new IEntityField2 object for the MrkId field.</summary>
		public static EntityField2 MrkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.MrkId);}
		}

		/// <summary>Returns a new IEntityField2 object for the RahId field.</summary>
		public static EntityField2 RahId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.RahId);}
		}

		/// <summary>Returns a new IEntityField2 object for the RavId field.</summary>
		public static EntityField2 RavId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.RavId);}
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MocBookmarkFieldIndex.Rowguid);}
		}
	}
}
