using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VettingTemplateEntity</summary>
	public class VettingTemplateFields
	{
		/// <summary>Creates a new VettingTemplateEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.CreatedBy);}}
		/// <summary>Creates a new VettingTemplateEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.CreatedOn);}}
		/// <summary>Creates a new VettingTemplateEntity.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.IsActive);}}
		/// <summary>Creates a new VettingTemplateEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.Name);}}
		/// <summary>Creates a new VettingTemplateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.Rowguid);}}
		/// <summary>Creates a new VettingTemplateEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.Status);}}
		/// <summary>Creates a new VettingTemplateEntity.SubmittedBy field instance</summary>
		public static EntityField2 SubmittedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.SubmittedBy);}}
		/// <summary>Creates a new VettingTemplateEntity.SubmittedByRoleId field instance</summary>
		public static EntityField2 SubmittedByRoleId { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.SubmittedByRoleId);}}
		/// <summary>Creates a new VettingTemplateEntity.SubmittedDate field instance</summary>
		public static EntityField2 SubmittedDate { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.SubmittedDate);}}
		/// <summary>Creates a new VettingTemplateEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new VettingTemplateEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new VettingTemplateEntity.Version field instance</summary>
		public static EntityField2 Version { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.Version);}}
		/// <summary>Creates a new VettingTemplateEntity.VtId field instance</summary>
		public static EntityField2 VtId { get { return (EntityField2)EntityFieldFactory.Create(VettingTemplateFieldIndex.VtId);}}
	}
}
