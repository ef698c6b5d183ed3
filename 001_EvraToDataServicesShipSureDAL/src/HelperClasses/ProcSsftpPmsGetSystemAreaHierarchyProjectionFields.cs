using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity</summary>
	public class ProcSsftpPmsGetSystemAreaHierarchyProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.SyaId field instance</summary>
		public static EntityField2 SyaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.SyaId);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.CategoryId field instance</summary>
		public static EntityField2 CategoryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.CategoryId);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.ParentId field instance</summary>
		public static EntityField2 ParentId
		{
			// ParentId is what builds the tree; this class only exposes the column and does not
			// check that the value points to an existing SyaId.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.ParentId);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.SystemAreaName field instance</summary>
		public static EntityField2 SystemAreaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.SystemAreaName);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.CanAddComponent field instance</summary>
		public static EntityField2 CanAddComponent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.CanAddComponent);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.ParentComponentRequired field instance</summary>
		public static EntityField2 ParentComponentRequired
		{
			// CanAddComponent, ParentComponentRequired and HasChild are separate flag columns read
			// by index, and no one of them is derived from another here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.ParentComponentRequired);}
		}
		
		/// <summary>Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionEntity.HasChild field instance</summary>
		public static EntityField2 HasChild
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.HasChild);}
		}
	}
}
