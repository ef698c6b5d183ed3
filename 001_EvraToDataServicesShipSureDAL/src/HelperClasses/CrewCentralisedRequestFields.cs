using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewCentralisedRequestEntity. </summary>
	public class CrewCentralisedRequestFields
	{
		/// <summary>Creates a new CrewCentralisedRequestFields.CplId field instance</summary>
		public static EntityField2 CplId
		{
			// CplId, CrwId, DocId, RqrId and SetId have no Crq prefix, which fits keys taken from
			// other tables. The Crq fields are the request's own columns.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CplId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqAssignedToUsrId field instance</summary>
		public static EntityField2 CrqAssignedToUsrId
		{
			// This holds a user key, which is different from CrqRequestedBy. The person who asked
			// and the person handling the request can differ.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqAssignedToUsrId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqCancelled field instance</summary>
		public static EntityField2 CrqCancelled
		{
			// Cancelled requests stay in the table. Lists of open requests have to filter on this
			// flag themselves.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqCancelled)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqCreatedBy field instance</summary>
		public static EntityField2 CrqCreatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqCreatedBy)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqCreatedOn field instance</summary>
		public static EntityField2 CrqCreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqCreatedOn)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqDeliveryDate field instance</summary>
		public static EntityField2 CrqDeliveryDate
		{
			// CrqDeliveryDate and CrqDueDate are separate dates. A filter for overdue requests has
			// to choose which one to compare.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqDeliveryDate)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqDueDate field instance</summary>
		public static EntityField2 CrqDueDate
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqDueDate)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqId field instance</summary>
		public static EntityField2 CrqId
		{
			// CrqId is the request key that memos point to through
			// CrewCentralisedRequestMemoFields.CrqId.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqIsUrgent field instance</summary>
		public static EntityField2 CrqIsUrgent
		{
			// CrqUrgentReason is a separate column, so setting the urgent flag does not fill in a
			// reason.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqIsUrgent)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqRequestedBy field instance</summary>
		public static EntityField2 CrqRequestedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqRequestedBy)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqRequestedOn field instance</summary>
		public static EntityField2 CrqRequestedOn
		{
			// CrqRequestedOn can differ from CrqCreatedOn, because the request date is kept apart
			// from the time the row was written.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqRequestedOn)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqStatusId field instance</summary>
		public static EntityField2 CrqStatusId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqStatusId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqTypeId field instance</summary>
		public static EntityField2 CrqTypeId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqTypeId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqUpdatedBy field instance</summary>
		public static EntityField2 CrqUpdatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqUpdatedBy)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqUpdatedOn field instance</summary>
		public static EntityField2 CrqUpdatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqUpdatedOn)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrqUrgentReason field instance</summary>
		public static EntityField2 CrqUrgentReason
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrqUrgentReason)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.CrwId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.DocId field instance</summary>
		public static EntityField2 DocId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.DocId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.Rowguid)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.RqrId field instance</summary>
		public static EntityField2 RqrId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.RqrId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestFields.SetId field instance</summary>
		public static EntityField2 SetId
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestFieldIndex.SetId)); }
		}

	}
}
