using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. This class is used to create entity fields for filters, aggregates, groupbys, sorts etc.</summary>
	public class RptReportRolePermissionFields
	{
		/// <summary>Creates a new RptReportRolePermission.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// A fresh field is created on every access, so a caller that keeps one and sets an
			// alias on it only changes its own copy.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.CreatedBy);	}
		}

		/// <summary>Creates a new RptReportRolePermission.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.CreatedOn);	}
		}

		/// <summary>Creates a new RptReportRolePermission.HasAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccess
		{
			// HasAccess is built from RptReportRolePermissionFieldIndex, so it refers to this
			// entity's column and not the HasAccess of the module detail entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.HasAccess);	}
		}

		/// <summary>Creates a new RptReportRolePermission.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// Each getter is bound to the enum member of the same name, so renaming one property
			// without renaming the enum member breaks nothing, but removing the enum member stops
			// compilation.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.RoleIdentifier);	}
		}

		/// <summary>Creates a new RptReportRolePermission.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.Rowguid);	}
		}

		/// <summary>Creates a new RptReportRolePermission.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.RptId);	}
		}

		/// <summary>Creates a new RptReportRolePermission.RrpermissionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpermissionId
		{
			// RrpermissionId has only its own casing and matches the enum member exactly, since
			// the getter passes that member by name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.RrpermissionId);	}
		}

		/// <summary>Creates a new RptReportRolePermission.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.UpdatedBy);	}
		}

		/// <summary>Creates a new RptReportRolePermission.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(RptReportRolePermissionFieldIndex.UpdatedOn);	}
		}
	}
}
