using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrewPoolEntity</summary>
	public class CrewPoolFields {
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplId.</summary>
		public static EntityField2 CplId { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.Rowguid.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.SitId.</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.SitId);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplDescription.</summary>
		public static EntityField2 CplDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplDescription);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplType.</summary>
		public static EntityField2 CplType { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplType);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplTeamType.</summary>
		public static EntityField2 CplTeamType { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplTeamType);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplEmailAddress.</summary>
		public static EntityField2 CplEmailAddress { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplEmailAddress);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplTeamsAddress.</summary>
		public static EntityField2 CplTeamsAddress { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplTeamsAddress);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplVesAllocRestricted.</summary>
		public static EntityField2 CplVesAllocRestricted { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplVesAllocRestricted);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplUpdateOn.</summary>
		public static EntityField2 CplUpdateOn { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplUpdateOn);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplUpdatedBy.</summary>
		public static EntityField2 CplUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplCancelled.</summary>
		public static EntityField2 CplCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplCancelled);}}
		/// <summary>Creates a new EntityField2 instance which represents entity field CrewPoolEntity.CplActive.</summary>
		public static EntityField2 CplActive { get { return (EntityField2)EntityFieldFactory.Create(CrewPoolFieldIndex.CplActive);}}
	}
}
