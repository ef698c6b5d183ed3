using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetModebriefingDetailsProjection{}</summary>
	public class ProcSsftpCrewGetModebriefingDetailsProjectionFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CdbId field.</summary>
		public static EntityField2 CdbId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CdbId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CrwId field.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CrewPcn field.</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrewPcn);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CrwForename field.</summary>
		public static EntityField2 CrwForename { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwForename);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CrwSurname field.</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwSurname);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CreatedOn field.</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CreatedOn);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.StatusId field.</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.StatusId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.Vesselname field.</summary>
		public static EntityField2 Vesselname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Vesselname);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.Rankdesc field.</summary>
		public static EntityField2 Rankdesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Rankdesc);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.SetStartDate field.</summary>
		public static EntityField2 SetStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.SetStartDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.SetEndDate field.</summary>
		public static EntityField2 SetEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.SetEndDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.Crwavailability field.</summary>
		public static EntityField2 Crwavailability { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Crwavailability);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.NationalityId field.</summary>
		public static EntityField2 NationalityId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.NationalityId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.Nationality field.</summary>
		public static EntityField2 Nationality { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Nationality);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.StatusDescription field.</summary>
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.StatusDescription);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.CdbContactedOn field.</summary>
		public static EntityField2 CdbContactedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CdbContactedOn);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingDetailsProjection.IsCrewLock field.</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.IsCrewLock);}}
	}
}
