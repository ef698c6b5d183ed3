using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingAttributeLookupEntity</summary>
	public class VettingAttributeLookupFields
	{
		/// <summary>Creates a new VettingAttributeLookupFields.AttributeType field instance</summary>
		public static EntityField2 AttributeType
		{
			// Each access builds a new field through the factory, so a field changed for one
			// query, for example given an alias or wrapped in an expression, does not affect the
			// next read.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.AttributeType);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.ColorCode field instance</summary>
		public static EntityField2 ColorCode
		{
			// The cast to EntityField2 is checked only at run time; a factory result of another
			// type makes this getter throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.ColorCode);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.DefaultCategoryId field instance</summary>
		public static EntityField2 DefaultCategoryId
		{
			// The index used here is DefaultCategoryId of this entity's own enum; the name alone
			// carries no link to another entity's field.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.DefaultCategoryId);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.Description);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.IsDeleted);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.Name field instance</summary>
		public static EntityField2 Name
		{
			// Keep the getter paired with the matching enum member; a mismatch compiles but makes
			// filters and sorts use the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.Name);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.ShortCode field instance</summary>
		public static EntityField2 ShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.ShortCode);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			// Each read allocates a field for sorting or filtering; store it in a local when the
			// same sort field appears more than once.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.SortOrder);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.UpdatedOn);}
		}

		/// <summary>Creates a new VettingAttributeLookupFields.ValId field instance</summary>
		public static EntityField2 ValId
		{
			// This entity's fields share names such as CreatedBy, IsDeleted and Rowguid with other
			// field classes, but each resolves through VettingAttributeLookupFieldIndex only.
			get { return (EntityField2)EntityFieldFactory.Create(VettingAttributeLookupFieldIndex.ValId);}
		}
	}
}
