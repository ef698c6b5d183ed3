using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAssignmentEntity</summary>
	public class CrewAssignmentFields
	{
		/// <summary>Creates a new CrewAssignmentEntity.CraAppCleared field instance</summary>
		public static EntityField2 CraAppCleared { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraAppCleared);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraAssignedCrewId field instance</summary>
		public static EntityField2 CraAssignedCrewId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraAssignedCrewId);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraCheckCertificate field instance</summary>
		public static EntityField2 CraCheckCertificate { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraCheckCertificate);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraConDays field instance</summary>
		public static EntityField2 CraConDays { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraConDays);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraCoordOffice field instance</summary>
		public static EntityField2 CraCoordOffice { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraCoordOffice);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraId field instance</summary>
		public static EntityField2 CraId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraId);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraUpdatedBy field instance</summary>
		public static EntityField2 CraUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraUpdatedBy);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraUpdatedOn field instance</summary>
		public static EntityField2 CraUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraUpdatedOn);}}
		/// <summary>Creates a new CrewAssignmentEntity.CraUtcupdatedOn field instance</summary>
		public static EntityField2 CraUtcupdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CraUtcupdatedOn);}}
		/// <summary>Creates a new CrewAssignmentEntity.CsaId field instance</summary>
		public static EntityField2 CsaId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.CsaId);}}
		/// <summary>Creates a new CrewAssignmentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewAssignmentEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.SetId);}}
		/// <summary>Creates a new CrewAssignmentEntity.SvlId field instance</summary>
		public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentFieldIndex.SvlId);}}
	}
}
