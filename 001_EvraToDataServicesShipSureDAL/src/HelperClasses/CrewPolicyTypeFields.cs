using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyTypeEntity</summary>
	public class CrewPolicyTypeFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTypeEntity.SfgId.</summary>
		public static EntityField2 SfgId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTypeFieldIndex.SfgId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTypeEntity.SfgName.</summary>
		public static EntityField2 SfgName { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTypeFieldIndex.SfgName);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTypeEntity.SfgOrder.</summary>
		public static EntityField2 SfgOrder { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTypeFieldIndex.SfgOrder);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyTypeEntity.SfgIsActive.</summary>
		public static EntityField2 SfgIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyTypeFieldIndex.SfgIsActive);}}
	}
}
