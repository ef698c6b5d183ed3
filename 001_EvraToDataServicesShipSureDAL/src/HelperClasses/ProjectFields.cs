/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProjectEntity
	/// </summary>
	public class ProjectFields
	{
		/// <summary>
		/// Creates a new ProjectEntity.MlaIdCategory field instance</summary>
		public static EntityField2 MlaIdCategory
		{
			// A new field object is made on every read, so two references to this property in one
			// query hold separate instances that carry their own alias settings.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.MlaIdCategory);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.MlaIdStatus field instance</summary>
		public static EntityField2 MlaIdStatus
		{
			// The MlaId properties each pass a different member of ProjectFieldIndex, so each one
			// maps to its own column even though they share a prefix.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.MlaIdStatus);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.MlaIdType field instance</summary>
		public static EntityField2 MlaIdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.MlaIdType);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjActive field instance</summary>
		public static EntityField2 PrjActive
		{
			// This property only supplies the field; a filter such as active projects only has to
			// be written into the caller's predicate.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjActive);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjClosedBy field instance</summary>
		public static EntityField2 PrjClosedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjClosedBy);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjClosedByRoleId field instance</summary>
		public static EntityField2 PrjClosedByRoleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjClosedByRoleId);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjClosedComment field instance</summary>
		public static EntityField2 PrjClosedComment
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjClosedComment);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjClosedDate field instance</summary>
		public static EntityField2 PrjClosedDate
		{
			// PrjClosedDate, PrjStartDate and PrjEndDate are independent fields; any ordering
			// among those dates has to come from the calling code or from the data.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjClosedDate);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjCode field instance</summary>
		public static EntityField2 PrjCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjCode);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjCreatedBy field instance</summary>
		public static EntityField2 PrjCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjCreatedBy);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjCreatedOn field instance</summary>
		public static EntityField2 PrjCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjCreatedOn);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjDesc field instance</summary>
		public static EntityField2 PrjDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjDesc);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjEndDate field instance</summary>
		public static EntityField2 PrjEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjEndDate);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjId field instance</summary>
		public static EntityField2 PrjId
		{
			// The column this returns is set only by the index enum member, so the enum and this
			// class have to come from the same generation run to stay in step.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjId);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjLocation field instance</summary>
		public static EntityField2 PrjLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjLocation);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjLongDescription field instance</summary>
		public static EntityField2 PrjLongDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjLongDescription);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjStartDate field instance</summary>
		public static EntityField2 PrjStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjStartDate);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjType field instance</summary>
		public static EntityField2 PrjType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjType);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjUpdatedBy field instance</summary>
		public static EntityField2 PrjUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjUpdatedBy);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.PrjUpdatedOn field instance</summary>
		public static EntityField2 PrjUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.PrjUpdatedOn);}
		}

		/// <summary>
		/// Creates a new ProjectEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// As in the other fields classes, this property is bound to ProjectFieldIndex, so it
			// addresses this table's Rowguid column and no other.
			get { return (EntityField2)EntityFieldFactory.Create(ProjectFieldIndex.Rowguid);}
		}
	
	}
}
