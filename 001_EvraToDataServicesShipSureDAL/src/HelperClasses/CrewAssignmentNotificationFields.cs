using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAssignmentNotificationEntity</summary>
	public class CrewAssignmentNotificationFields
	{
		/// <summary>Creates a new CrewAssignmentNotificationEntity.AsnAdditionalInfo field instance</summary>
		public static EntityField2 AsnAdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.AsnAdditionalInfo);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.AsnAssignmentDetail field instance</summary>
		public static EntityField2 AsnAssignmentDetail { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.AsnAssignmentDetail);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.AsnExpiryDate field instance</summary>
		public static EntityField2 AsnExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.AsnExpiryDate);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.AsnResponseUpdateBy field instance</summary>
		public static EntityField2 AsnResponseUpdateBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.AsnResponseUpdateBy);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.CrewId field instance</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.CrewId);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.Id);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.Note field instance</summary>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.Note);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.RankId field instance</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.RankId);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.RejectReasonId field instance</summary>
		public static EntityField2 RejectReasonId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.RejectReasonId);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.ResponseDateUtc field instance</summary>
		public static EntityField2 ResponseDateUtc { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.ResponseDateUtc);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.ResponseStatus field instance</summary>
		public static EntityField2 ResponseStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.ResponseStatus);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.SetId);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.SignOffDate field instance</summary>
		public static EntityField2 SignOffDate { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.SignOffDate);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.SignOnDate field instance</summary>
		public static EntityField2 SignOnDate { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.SignOnDate);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new CrewAssignmentNotificationEntity.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationFieldIndex.VesselId);}}
	}
}
