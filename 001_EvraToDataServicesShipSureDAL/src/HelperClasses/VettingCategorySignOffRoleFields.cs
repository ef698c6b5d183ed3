using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingCategorySignOffRoleEntity</summary>
	public class VettingCategorySignOffRoleFields
	{
		/// <summary>Creates a new VettingCategorySignOffRoleFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			// The cast to EntityField2 assumes the factory's return type for this index and throws
			// InvalidCastException at run time if it differs.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.CsrId field instance</summary>
		public static EntityField2 CsrId
		{
			// Every access creates a new instance through the factory, so a field changed for one
			// predicate leaves other uses of this property untouched.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.CsrId);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier
		{
			// The index chosen here decides the mapped column; a mismatched enum member compiles
			// without error but filters on the wrong field.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new VettingCategorySignOffRoleFields.VcId field instance</summary>
		public static EntityField2 VcId
		{
			// VcId is declared in several field classes, each bound to its own entity's enum; this
			// one resolves through VettingCategorySignOffRoleFieldIndex only.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategorySignOffRoleFieldIndex.VcId);}
		}
	}
}
