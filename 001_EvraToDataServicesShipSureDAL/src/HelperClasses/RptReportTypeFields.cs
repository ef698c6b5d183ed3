using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptReportTypeFields
	{
		/// <summary>Creates a new RptReportType.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This class has no CreatedBy, CreatedOn or IsDeleted fields; its update fields carry
			// the Rty prefix, following RptReportTypeFieldIndex.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptReportType.RtyDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.RtyDescription);	}
		}

		/// <summary>Creates a new RptReportType.RtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyId
		{
			// Each read builds a new EntityField2, so one column can appear in a query more than
			// once under different aliases.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.RtyId);	}
		}

		/// <summary>Creates a new RptReportType.RtyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.RtyType);	}
		}

		/// <summary>Creates a new RptReportType.RtyUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyUpdatedBy
		{
			// Generic code that looks for UpdatedBy will not find it here; the field is
			// RtyUpdatedBy.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.RtyUpdatedBy);	}
		}

		/// <summary>Creates a new RptReportType.RtyUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyUpdatedOn
		{
			// The cast would throw InvalidCastException if the factory returned a different field
			// type for this index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportTypeFieldIndex.RtyUpdatedOn);	}
		}
	}
}
