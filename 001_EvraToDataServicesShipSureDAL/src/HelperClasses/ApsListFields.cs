using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsListEntity</summary>
	public class ApsListFields
	{
		/// <summary>Creates a new ApsListEntity.AliIdListType field instance</summary>
		public static EntityField2 AliIdListType
		{
			// Each getter calls the factory anew, so every read returns a fresh field object; a
			// condition or alias set on one does not leak into another query that reads the same
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AliIdListType); }
		}
		/// <summary>Creates a new ApsListEntity.AlsActive field instance</summary>
		public static EntityField2 AlsActive
		{
			// The cast to EntityField2 is not checked; if the factory ever returned another field
			// type for this index, reading the property would throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsActive); }
		}
		/// <summary>Creates a new ApsListEntity.AlsCancelled field instance</summary>
		public static EntityField2 AlsCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsCancelled); }
		}
		/// <summary>Creates a new ApsListEntity.AlsCreatedBy field instance</summary>
		public static EntityField2 AlsCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsCreatedBy); }
		}
		/// <summary>Creates a new ApsListEntity.AlsCreatedOn field instance</summary>
		public static EntityField2 AlsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsCreatedOn); }
		}
		/// <summary>Creates a new ApsListEntity.AlsId field instance</summary>
		public static EntityField2 AlsId
		{
			// The index passed in must match this class's entity, because a value from another
			// entity's field index enum would build a field for the wrong table.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsId); }
		}
		/// <summary>Creates a new ApsListEntity.AlsListName field instance</summary>
		public static EntityField2 AlsListName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsListName); }
		}
		/// <summary>Creates a new ApsListEntity.AlsNote field instance</summary>
		public static EntityField2 AlsNote
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsNote); }
		}
		/// <summary>Creates a new ApsListEntity.AlsUpdatedBy field instance</summary>
		public static EntityField2 AlsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsUpdatedBy); }
		}
		/// <summary>Creates a new ApsListEntity.AlsUpdatedOn field instance</summary>
		public static EntityField2 AlsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.AlsUpdatedOn); }
		}
		/// <summary>Creates a new ApsListEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears on every entity shown, so queries joining two of them need separate
			// aliases to tell the columns apart.
			get { return (EntityField2)EntityFieldFactory.Create(ApsListFieldIndex.Rowguid); }
		}
	}
}
