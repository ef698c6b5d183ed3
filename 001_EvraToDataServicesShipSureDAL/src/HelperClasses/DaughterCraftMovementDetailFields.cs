using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DaughterCraftMovementDetailEntity</summary>
	public class DaughterCraftMovementDetailFields
	{
		/// <summary>Creates a new DcmCreatedBy field instance</summary>
		public static EntityField2 DcmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmCreatedBy);}}
		/// <summary>Creates a new DcmCreatedOn field instance</summary>
		public static EntityField2 DcmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmCreatedOn);}}
		/// <summary>Creates a new DcmEndDate field instance</summary>
		public static EntityField2 DcmEndDate { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmEndDate);}}
		/// <summary>Creates a new DcmId field instance</summary>
		public static EntityField2 DcmId { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmId);}}
		/// <summary>Creates a new DcmIsActive field instance</summary>
		public static EntityField2 DcmIsActive { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmIsActive);}}
		/// <summary>Creates a new DcmRemarks field instance</summary>
		public static EntityField2 DcmRemarks { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmRemarks);}}
		/// <summary>Creates a new DcmStartDate field instance</summary>
		public static EntityField2 DcmStartDate { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmStartDate);}}
		/// <summary>Creates a new DcmUpdatedBy field instance</summary>
		public static EntityField2 DcmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmUpdatedBy);}}
		/// <summary>Creates a new DcmUpdatedOn field instance</summary>
		public static EntityField2 DcmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmUpdatedOn);}}
		/// <summary>Creates a new DcmUpdatedOnUtc field instance</summary>
		public static EntityField2 DcmUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.DcmUpdatedOnUtc);}}
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.VesId);}}
		/// <summary>Creates a new VesIdAssignedTo field instance</summary>
		public static EntityField2 VesIdAssignedTo { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.VesIdAssignedTo);}}
		/// <summary>Creates a new VlkIdAssignmentType field instance</summary>
		public static EntityField2 VlkIdAssignmentType { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.VlkIdAssignmentType);} }
		/// <summary>Creates a new VlkIdReason field instance</summary>
		public static EntityField2 VlkIdReason { get { return (EntityField2)EntityFieldFactory.Create(DaughterCraftMovementDetailFieldIndex.VlkIdReason);} }
	}
}
