using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
///<summary>
/// Contains the static Field factory. Use this object to create new Fields objects, specifically for use in Prefetch Paths (the path elements take and array of IEntityField objects, or multiple of them). 
///</summary>
public class PURCHDisputeInvoiceReasonFields
{
	/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirActive
	{
		// Each read of this property calls the factory again, so every access yields a separate
		// field object; a caller that changes one, for example by setting an alias or an object
		// alias for a join, leaves other uses of DirActive untouched.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirActive);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirCreatedBy
	{
		// The cast to EntityField2 is not checked against anything here; it relies on the factory
		// returning that type for this index, and an InvalidCastException is thrown at the first
		// read if it ever does not.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirCreatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirCreatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirDescription
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirDescription);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirId
	{
		// The index passed to the factory, not the property name, decides which column the field
		// stands for, so renaming this property leaves the generated SQL unchanged, while pointing
		// it at another index changes every filter built from it.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirId);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirUpdatedOn);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 DirUsedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.DirUsedBy);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 Rowguid
	{
		// Rowguid appears with the same name in several field classes, so code that mixes these
		// classes should qualify it by class to be sure it gets this entity's column.
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.Rowguid);}
	}
	
		/// <summary>Creates a new unreferenced EntityField object.<br/></summary>
	/// <returns>Ready to use IEntityField implementing object.</returns>
	public static EntityField2 SciId
	{
		get { return (EntityField2)EntityFieldFactory.Create(PURCHDisputeInvoiceReasonFieldIndex.SciId);}
	}
	

}
}
