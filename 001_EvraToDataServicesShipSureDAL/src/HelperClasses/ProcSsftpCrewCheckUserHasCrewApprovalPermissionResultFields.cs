using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpCrewCheckUserHasCrewApprovalPermissionResult entity. This class is thread safe.</summary>
	public class ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFields
	{
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.CrwId field.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.CrwId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.HasApprovedAccess field.</summary>
		public static EntityField2 HasApprovedAccess { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.HasApprovedAccess);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.ErrorMessage field.</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.ErrorMessage);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.IsCrewOnboard field.</summary>
		public static EntityField2 IsCrewOnboard { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.IsCrewOnboard);}}
	}
}
