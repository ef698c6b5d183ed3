using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptReportModuleDetailFields
	{
		/// <summary>Creates a new RptReportModuleDetail.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Each access builds a separate field object, so one query can use the same column
			// twice with different aliases.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.CreatedBy);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.CreatedOn);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.HasAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccess
		{
			// HasAccess is also a property name in RptReportRolePermissionFields; the two refer to
			// different entities because each is built from its own index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.HasAccess);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.ModuleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.ModuleIdentifier);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.RmdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RmdId
		{
			// The getter picks its column only by the RptReportModuleDetailFieldIndex member, so
			// changes to that enum change what this class returns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.RmdId);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			// The cast assumes the factory returns EntityField2 for this index and would throw
			// InvalidCastException if it does not.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.RptId);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.UpdatedBy);	}
		}

		/// <summary>Creates a new RptReportModuleDetail.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportModuleDetailFieldIndex.UpdatedOn);	}
		}
	}
}
