using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptExportTypeFileFields
	{
		/// <summary>Creates a new RptExportTypeFile.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// A fresh EntityField2 is returned on each access, so two reads of this property give
			// separate instances that can be aliased or given expressions independently.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.CreatedBy);	}
		}

		/// <summary>Creates a new RptExportTypeFile.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.CreatedOn);	}
		}

		/// <summary>Creates a new RptExportTypeFile.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// Each property maps to the RptExportTypeFileFieldIndex member of the same name; if
			// one enum member is removed, its getter here no longer compiles.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.IsDeleted);	}
		}

		/// <summary>Creates a new RptExportTypeFile.RefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.RefId);	}
		}

		/// <summary>Creates a new RptExportTypeFile.RetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RetId
		{
			// RetId and RefId differ by one letter and map to different enum members, so take care
			// not to swap them when building predicates.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.RetId);	}
		}

		/// <summary>Creates a new RptExportTypeFile.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptExportTypeFile.RptFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptFileName
		{
			// The cast would throw InvalidCastException if the factory ever returned another field
			// type for this index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.RptFileName);	}
		}

		/// <summary>Creates a new RptExportTypeFile.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.RptId);	}
		}

		/// <summary>Creates a new RptExportTypeFile.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.UpdatedBy);	}
		}

		/// <summary>Creates a new RptExportTypeFile.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptExportTypeFileFieldIndex.UpdatedOn);	}
		}
	}
}
