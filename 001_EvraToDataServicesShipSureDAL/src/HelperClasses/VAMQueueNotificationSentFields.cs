/*
 * Exposes each column of the VAMQueueNotificationSent entity as a static property that returns an
 * LLBLGen EntityField2, which callers use in filters, sort clauses or projections built against
 * the adapter. Every getter passes one VAMQueueNotificationSentFieldIndex member to
 * EntityFieldFactory.Create and casts the result, so the factory decides how the field is built.
 * The class keeps no state of its own. No call order is needed: any property can be read at any
 * time, and each read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VAMQueueNotificationSentEntity and its subtypes.</summary>
	public class VAMQueueNotificationSentFields
	{
		/// <summary>Creates a new VAMQueueNotificationSentFields.ClientId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2 for this index, because the getter has no fallback.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.ClientId); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.CorrelationId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CorrelationId
		{
			// Reading CorrelationId twice makes two separate factory calls. This class stores
			// neither result, so a caller that sets an alias or other state on a field must keep
			// its own reference to it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.CorrelationId); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.DateRecorded Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRecorded
		{
			// The enum member is resolved at compile time, so renaming or removing DateRecorded in
			// VAMQueueNotificationSentFieldIndex stops this line compiling rather than failing at
			// run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.DateRecorded); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.ExceptionDetail Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionDetail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.ExceptionDetail); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.FriendlyFileName Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriendlyFileName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.FriendlyFileName); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.GeneratedFilename Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GeneratedFilename
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.GeneratedFilename); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.Id Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Id is exposed exactly like every other column here; nothing in this class marks it
			// as a key, so any key behaviour comes from the factory's field definition.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.Id); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.MessageContent Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageContent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.MessageContent); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.MessageSource Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.MessageSource); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.Success Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success
		{
			// Success and ExceptionDetail are separate index members. A predicate that checks both
			// needs both properties read; reading one does not bring in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.Success); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.TaskResponseIdentifier Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskResponseIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.TaskResponseIdentifier); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.UllId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId
		{
			// UllId, UserEmailId and UserId map to three distinct index members, so a filter on
			// one of them never matches against the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.UllId); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.UserEmailId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserEmailId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.UserEmailId); }
		}

		/// <summary>Creates a new VAMQueueNotificationSentFields.UserId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId
		{
			// This index belongs to the sent enum. A VamQueueNotificationPendingFieldIndex member
			// here would target the pending entity's definition instead, even where the column
			// names are the same.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VAMQueueNotificationSentFieldIndex.UserId); }
		}
	}
}
