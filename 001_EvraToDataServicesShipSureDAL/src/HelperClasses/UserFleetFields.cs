using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserFleetEntity</summary>
	public partial class UserFleetFields
	{
		/// <summary>Creates a new UserFleetEntity.FltId field instance</summary>
		public static EntityField2 FltId
		{
			// Each read calls the factory again, so cache the result in a local when one field
			// object must be aliased or reused across a filter and a sort.
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.FltId);}
		}
		/// <summary>Creates a new UserFleetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new UserFleetEntity.UftId field instance</summary>
		public static EntityField2 UftId
		{
			// The cast is unchecked at compile time: if the factory ever returns a different field
			// type for this index, reading this property throws InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.UftId);}
		}
		/// <summary>Creates a new UserFleetEntity.UftUpdatedBy field instance</summary>
		public static EntityField2 UftUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.UftUpdatedBy);}
		}
		/// <summary>Creates a new UserFleetEntity.UftUpdatedOn field instance</summary>
		public static EntityField2 UftUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.UftUpdatedOn);}
		}
		/// <summary>Creates a new UserFleetEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			// The index must come from UserFleetFieldIndex; an index from another entity's enum
			// would silently pick a column of the wrong table.
			get { return (EntityField2)EntityFieldFactory.Create(UserFleetFieldIndex.UsrId);}
		}
	}
}
