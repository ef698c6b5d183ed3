using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViXrequestAuditEntity</summary>
	public class ViXrequestAuditFields
	{
		/// <summary>Creates a new ViXrequestAuditEntity.ApprovedBy field instance</summary>
		public static EntityField2 ApprovedBy
		{
			// Every property in this class follows the same pattern: a new field is created from
			// ViXrequestAuditFieldIndex on each read and cast to EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ApprovedBy);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.ApprovedOn field instance</summary>
		public static EntityField2 ApprovedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ApprovedOn);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.FriendlyUserName field instance</summary>
		public static EntityField2 FriendlyUserName
		{
			// If a column is removed from the entity, its enum member and this property must be
			// removed together, or the build fails at this reference.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.FriendlyUserName);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.IsVettingRequired field instance</summary>
		public static EntityField2 IsVettingRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.IsVettingRequired);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.RequestorEmail field instance</summary>
		public static EntityField2 RequestorEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.RequestorEmail);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.RequestTime field instance</summary>
		public static EntityField2 RequestTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.RequestTime);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The Rowguid property name appears on several entities; only
			// ViXrequestAuditFieldIndex.Rowguid ties this one to the audit entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.ValidatedBy field instance</summary>
		public static EntityField2 ValidatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ValidatedBy);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.ValidatedOn field instance</summary>
		public static EntityField2 ValidatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ValidatedOn);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.VixId field instance</summary>
		public static EntityField2 VixId
		{
			// A predicate built from this field compares against whatever type the mapped column
			// has; the value passed must match that type or the query fails.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.VixId);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.ViXstatusCode field instance</summary>
		public static EntityField2 ViXstatusCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ViXstatusCode);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.ViXuser field instance</summary>
		public static EntityField2 ViXuser
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.ViXuser);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.VraId field instance</summary>
		public static EntityField2 VraId
		{
			// Since a new instance is returned each time, two reads of VraId are different objects
			// even though they describe the same column.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.VraId);}
		}
		
		/// <summary>Creates a new ViXrequestAuditEntity.VrtId field instance</summary>
		public static EntityField2 VrtId
		{
			// The property name must stay in step with the enum member it passes, because each
			// property hands its own FieldIndex value to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(ViXrequestAuditFieldIndex.VrtId);}
		}
	}
}
