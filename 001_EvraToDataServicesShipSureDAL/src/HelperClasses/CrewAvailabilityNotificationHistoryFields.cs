using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAvailabilityNotificationHistoryEntity. </summary>
	public class CrewAvailabilityNotificationHistoryFields
	{
		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.CahIsEstimated field instance</summary>
		public static EntityField2 CahIsEstimated
		{
			// The flag here is named CahIsEstimated while the live table uses CanIsEstimated, so
			// code copying between the two must map the names by hand.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.CahIsEstimated)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.ContractLength field instance</summary>
		public static EntityField2 ContractLength
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.ContractLength)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.ContractUnitType field instance</summary>
		public static EntityField2 ContractUnitType
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.ContractUnitType)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.CreatedBy)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.CreatedOn)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.CrwId)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.FromDate field instance</summary>
		public static EntityField2 FromDate
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.FromDate)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.HistoryCreatedBy field instance</summary>
		public static EntityField2 HistoryCreatedBy
		{
			// The History* fields say who wrote the history row and when. CreatedBy and CreatedOn
			// hold the values copied from the notification.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedBy)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.HistoryCreatedOn field instance</summary>
		public static EntityField2 HistoryCreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.HistoryCreatedOn)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.HistoryId field instance</summary>
		public static EntityField2 HistoryId
		{
			// HistoryId identifies the history row. Id holds the notification's own key, so
			// several history rows can share one Id.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.HistoryId)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.Id field instance</summary>
		public static EntityField2 Id
		{
			// Filter on Id to get every history entry for one notification, and order by
			// HistoryCreatedOn to read them in sequence.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.Id)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.IsAvailable field instance</summary>
		public static EntityField2 IsAvailable
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.IsAvailable)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.LastUpdatedDateUtc field instance</summary>
		public static EntityField2 LastUpdatedDateUtc
		{
			// This column is named as UTC, but HistoryCreatedOn and UpdatedOn are not, so mixing
			// them in one comparison can be off by the local offset.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.LastUpdatedDateUtc)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.PreferredOnBoardDate field instance</summary>
		public static EntityField2 PreferredOnBoardDate
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.PreferredOnBoardDate)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.Rowguid)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.UpdatedBy)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationHistoryFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationHistoryFieldIndex.UpdatedOn)); }
		}

	}
}
