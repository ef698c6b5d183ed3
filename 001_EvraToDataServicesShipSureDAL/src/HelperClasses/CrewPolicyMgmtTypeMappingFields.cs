using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyMgmtTypeMappingEntity</summary>
	public class CrewPolicyMgmtTypeMappingFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmId.</summary>
		public static EntityField2 CtmId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.SfpId.</summary>
		public static EntityField2 SfpId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.SfpId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.PmgmtType.</summary>
		public static EntityField2 PmgmtType { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.PmgmtType);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmIsCancelled.</summary>
		public static EntityField2 CtmIsCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmIsCancelled);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmCreatedOn.</summary>
		public static EntityField2 CtmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmCreatedBy.</summary>
		public static EntityField2 CtmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmUpdatedOn.</summary>
		public static EntityField2 CtmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyMgmtTypeMappingEntity.CtmUpdatedBy.</summary>
		public static EntityField2 CtmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedBy);}}
	}
}
