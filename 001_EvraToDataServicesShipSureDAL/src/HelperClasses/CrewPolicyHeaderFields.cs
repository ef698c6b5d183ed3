using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyHeaderEntity</summary>
	public class CrewPolicyHeaderFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpId.</summary>
		public static EntityField2 SfpId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpName.</summary>
		public static EntityField2 SfpName { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpName);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpIsActive.</summary>
		public static EntityField2 SfpIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpIsActive);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpCreatedOn.</summary>
		public static EntityField2 SfpCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpCreatedBy.</summary>
		public static EntityField2 SfpCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpUpdatedOn.</summary>
		public static EntityField2 SfpUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpUpdatedBy.</summary>
		public static EntityField2 SfpUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpDeleted.</summary>
		public static EntityField2 SfpDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpDeleted);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpVersionNumber.</summary>
		public static EntityField2 SfpVersionNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpVersionNumber);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfcId.</summary>
		public static EntityField2 SfcId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfcId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfgId.</summary>
		public static EntityField2 SfgId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfgId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SffId.</summary>
		public static EntityField2 SffId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SffId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpDescription.</summary>
		public static EntityField2 SfpDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpDescription);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpParentId.</summary>
		public static EntityField2 SfpParentId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpParentId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyHeaderEntity.SfpAutoVersionNumber.</summary>
		public static EntityField2 SfpAutoVersionNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyHeaderFieldIndex.SfpAutoVersionNumber);}}
	}
}
