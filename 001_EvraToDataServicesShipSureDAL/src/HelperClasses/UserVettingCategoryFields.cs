using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserVettingCategoryEntity</summary>
	public class UserVettingCategoryFields
	{
		/// <summary>Creates a new UserVettingCategoryFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			// Every read calls the factory and returns a new object, so per-query settings such as
			// aliases never leak into other callers.
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.UscId field instance</summary>
		public static EntityField2 UscId
		{
			// The enum member chosen here fixes which column the field maps to; changing it
			// silently retargets every query that uses this property.
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.UscId);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			// Reading the property has no side effects beyond building the field, so calling it
			// repeatedly is only a matter of extra allocations.
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.UsrId);}
		}

		/// <summary>Creates a new UserVettingCategoryFields.VcId field instance</summary>
		public static EntityField2 VcId
		{
			// VcId also exists in the vetting category, service and sign-off role field classes,
			// each tied to its own entity's index; using this one in another entity's query
			// targets this entity instead.
			get { return (EntityField2)EntityFieldFactory.Create(UserVettingCategoryFieldIndex.VcId);}
		}
	}
}
