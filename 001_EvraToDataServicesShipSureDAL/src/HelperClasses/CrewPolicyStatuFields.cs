using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPolicyStatuEntity</summary>
	public class CrewPolicyStatuFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyStatuEntity.SfsId.</summary>
		public static EntityField2 SfsId { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyStatuFieldIndex.SfsId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyStatuEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyStatuFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyStatuEntity.SfsName.</summary>
		public static EntityField2 SfsName { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyStatuFieldIndex.SfsName);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyStatuEntity.SfsOrder.</summary>
		public static EntityField2 SfsOrder { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyStatuFieldIndex.SfsOrder);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPolicyStatuEntity.SfsIsActive.</summary>
		public static EntityField2 SfsIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPolicyStatuFieldIndex.SfsIsActive);}}
	}
}
