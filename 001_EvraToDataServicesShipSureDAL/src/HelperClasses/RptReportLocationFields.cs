using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptReportLocationFields
	{
		/// <summary>Creates a new RptReportLocation.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Every getter makes a new field through EntityFieldFactory, so changing one returned
			// instance does not touch later reads of the same property.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.CreatedBy);	}
		}

		/// <summary>Creates a new RptReportLocation.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.CreatedOn);	}
		}

		/// <summary>Creates a new RptReportLocation.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			// The field comes only from RptReportLocationFieldIndex, so this class has to be kept
			// in step with that enum when columns are added or removed.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.IsActive);	}
		}

		/// <summary>Creates a new RptReportLocation.IsPrimaryForSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrimaryForSource
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.IsPrimaryForSource);	}
		}

		/// <summary>Creates a new RptReportLocation.ReportLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportLocation
		{
			// The ReportLocation property has the same name as a column of the RptReportLocation
			// entity; it refers only to that column's field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.ReportLocation);	}
		}

		/// <summary>Creates a new RptReportLocation.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptReportLocation.RrlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrlId
		{
			// A new instance per call means aliases set on one returned field stay local to the
			// query that uses it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.RrlId);	}
		}

		/// <summary>Creates a new RptReportLocation.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.UpdatedBy);	}
		}

		/// <summary>Creates a new RptReportLocation.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportLocationFieldIndex.UpdatedOn);	}
		}
	}
}
