using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAvailabilityNotificationEntity. </summary>
	public class CrewAvailabilityNotificationFields
	{
		/// <summary>Creates a new CrewAvailabilityNotificationFields.CanIsEstimated field instance</summary>
		public static EntityField2 CanIsEstimated
		{
			// Each read builds a new field object, so a caller can set an alias or aggregate on it
			// without changing the field another query uses.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.CanIsEstimated)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.ContractLength field instance</summary>
		public static EntityField2 ContractLength
		{
			// ContractLength is only a number; ContractUnitType decides what unit it counts in, so
			// filters and sorts on length should also look at the unit.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.ContractLength)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.ContractUnitType field instance</summary>
		public static EntityField2 ContractUnitType
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.ContractUnitType)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.CreatedBy)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.CreatedOn)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// CrwId is the link to the crew member. Joins on crew use this field, so a rename in
			// the index enum has to be matched here.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.CrwId)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.FromDate field instance</summary>
		public static EntityField2 FromDate
		{
			// FromDate and PreferredOnBoardDate are separate columns, and a filter on one does not
			// limit the other.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.FromDate)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.Id field instance</summary>
		public static EntityField2 Id
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.Id)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.IsAvailable field instance</summary>
		public static EntityField2 IsAvailable
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.IsAvailable)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.LastUpdatedDateUtc field instance</summary>
		public static EntityField2 LastUpdatedDateUtc
		{
			// Unlike UpdatedOn, this column name marks its value as UTC. Compare it only with UTC
			// times, or results shift by the local offset.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.LastUpdatedDateUtc)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.PreferredOnBoardDate field instance</summary>
		public static EntityField2 PreferredOnBoardDate
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.PreferredOnBoardDate)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is a separate key from Id. Either can be used to match rows, but they are
			// not interchangeable in a predicate.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.Rowguid)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.UpdatedBy)); }
		}

		/// <summary>Creates a new CrewAvailabilityNotificationFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewAvailabilityNotificationFieldIndex.UpdatedOn)); }
		}

	}
}
