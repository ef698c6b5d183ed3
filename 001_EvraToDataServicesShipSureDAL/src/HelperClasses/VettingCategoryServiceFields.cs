using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingCategoryServiceEntity</summary>
	public class VettingCategoryServiceFields
	{
		/// <summary>Creates a new VettingCategoryServiceFields.CmtId field instance</summary>
		public static EntityField2 CmtId
		{
			// CmtId also appears in ComptypeFields, but this getter uses
			// VettingCategoryServiceFieldIndex, so it refers to this entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.CmtId);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.IsCreditControl field instance</summary>
		public static EntityField2 IsCreditControl
		{
			// Each read builds a fresh field object, so settings made to one instance for a query
			// do not carry over to later reads.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.IsCreditControl);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.VcId field instance</summary>
		public static EntityField2 VcId
		{
			// VcId here comes from this entity's enum; swapping in VettingCategoryFields.VcId
			// would make the query target another entity.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.VcId);}
		}

		/// <summary>Creates a new VettingCategoryServiceFields.VcsId field instance</summary>
		public static EntityField2 VcsId
		{
			// A getter paired with the wrong enum member still compiles but retargets every filter
			// and sort that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(VettingCategoryServiceFieldIndex.VcsId);}
		}
	}
}
