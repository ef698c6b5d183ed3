using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingCategoryEntity</summary>
	public class VettingCategoryFields
	{
		/// <summary>Creates a new VettingCategoryFields.CategoryName field instance</summary>
		public static EntityField2 CategoryName
		{
			// Every access returns a new instance built by the factory, so settings applied to one
			// returned field stay local to it.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.CategoryName);}
		}

		/// <summary>Creates a new VettingCategoryFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new VettingCategoryFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new VettingCategoryFields.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// IsDeleted here is indexed through VettingCategoryFieldIndex; fields with the same
			// name in other classes belong to their own entities.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new VettingCategoryFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VettingCategoryFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new VettingCategoryFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new VettingCategoryFields.VcId field instance</summary>
		public static EntityField2 VcId
		{
			// VcId is also declared in the user assignment, service and sign-off role classes,
			// each with its own enum index; choose the class of the entity being queried.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.VcId);}
		}

		/// <summary>Creates a new VettingCategoryFields.VcIsSupCategoryRequired field instance</summary>
		public static EntityField2 VcIsSupCategoryRequired
		{
			// The cast is unchecked at compile time and throws InvalidCastException if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryFieldIndex.VcIsSupCategoryRequired);}
		}
	}
}
