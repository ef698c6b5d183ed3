using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for QuerySpec, but can also be used as a shortcut to create fields</summary>
	public class AcccomplinkclientFields
	{
		/// <summary>Creates a new Acccomplinkclient.AlcId field instance</summary>
		public static EntityField2 AlcId
		{
			// Each read creates a new field object from the factory, so filters or aliases applied
			// to it never leak into other queries.
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.AlcId);}
		}
		
		/// <summary>Creates a new Acccomplinkclient.AlcUpdatedBy field instance</summary>
		public static EntityField2 AlcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.AlcUpdatedBy);}
		}
		
		/// <summary>Creates a new Acccomplinkclient.AlcUpdatedOn field instance</summary>
		public static EntityField2 AlcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.AlcUpdatedOn);}
		}
		
		/// <summary>Creates a new Acccomplinkclient.CLHId field instance</summary>
		public static EntityField2 ClhId
		{
			// The property name ClhId maps to the CLHId column; queries must use this member, not
			// the column spelling.
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.ClhId);}
		}
		
		/// <summary>Creates a new Acccomplinkclient.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new Acccomplinkclient.rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast to EntityField2 assumes the factory returns the adapter-style field type
			// for this index; a different type would throw InvalidCastException at this read.
			get { return (EntityField2)EntityFieldFactory.Create(AcccomplinkclientFieldIndex.Rowguid);}
		}
	}
}
