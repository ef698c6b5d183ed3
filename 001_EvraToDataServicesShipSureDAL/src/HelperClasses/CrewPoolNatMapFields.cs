using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPoolNatMapEntity</summary>
	public class CrewPoolNatMapFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnId.</summary>
		public static EntityField2 CpnId { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CplId.</summary>
		public static EntityField2 CplId { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CplId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.NatId.</summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.NatId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnDefault.</summary>
		public static EntityField2 CpnDefault { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnDefault);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnCreatedOn.</summary>
		public static EntityField2 CpnCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnCreatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnCreatedBy.</summary>
		public static EntityField2 CpnCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnCreatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnUpdatedOn.</summary>
		public static EntityField2 CpnUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnUpdatedBy.</summary>
		public static EntityField2 CpnUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolNatMapEntity.CpnCancelled.</summary>
		public static EntityField2 CpnCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolNatMapFieldIndex.CpnCancelled);}}
	}
}
