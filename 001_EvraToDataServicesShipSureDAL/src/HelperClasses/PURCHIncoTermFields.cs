using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
///<summary>
/// Contains the static Field factory. Use this object to create new Fields objects, specifically for use in Prefetch Paths (the path elements take and array of IEntityField objects, or multiple of them). 
///</summary>
public class PURCHIncoTermFields
{
	/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsActive
	{
		// A fresh field object is built on every read, so a loop that reads this property many
		// times allocates once per read; keep a local copy if the same field is needed repeatedly
		// in one predicate or sort.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsActive);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsCode
	{
		// The field comes back unreferenced, with no link to any entity instance; it carries the
		// column definition only and holds no value until a query or entity supplies one.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsCode);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsCreatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsCreatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsDescription
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsDescription);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsId
	{
		// The index is taken from PURCHIncoTermFieldIndex only; passing an index from another
		// entity's enum would not compile against this call, which keeps these properties tied to
		// the IncoTerm entity.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsId);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsName
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsName);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsUpdatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 ItsUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.ItsUpdatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 Rowguid
	{
		// This Rowguid is built from the IncoTerm index and is a different field from the Rowguid
		// in the other field classes, even though the property name is the same.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHIncoTermFieldIndex.Rowguid);}
	}
	

}
}
