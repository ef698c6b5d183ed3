/*
 * Exposes each column of the VamQueueNotificationPending entity in the same way as the
 * sent-notification field class. Each static property passes a
 * VamQueueNotificationPendingFieldIndex member to EntityFieldFactory.Create and casts the result
 * to EntityField2, which callers use for filters, sorts or projections. Its 16 properties are the
 * 14 column names of VAMQueueNotificationSentFields plus MessageSent and MessageSentTime. The two
 * classes use differently cased entity names and different index enums, so they describe two
 * separate entities. This class holds no state and needs no call order, since every property read
 * goes straight to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VamQueueNotificationPendingEntity and its subtypes.</summary>
	public class VamQueueNotificationPendingFields
	{
		/// <summary>Creates a new VamQueueNotificationPendingFields.ClientId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			// ClientId resolves through the pending index enum, so it is a different field
			// definition from the sent class's ClientId even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.ClientId); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.CorrelationId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CorrelationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.CorrelationId); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.DateRecorded Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRecorded
		{
			// As in every getter here, the cast throws InvalidCastException if Create returns a
			// type other than EntityField2 for the given index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.DateRecorded); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.ExceptionDetail Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionDetail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.ExceptionDetail); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.FriendlyFileName Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriendlyFileName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.FriendlyFileName); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.GeneratedFilename Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GeneratedFilename
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.GeneratedFilename); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.Id Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Each read of Id builds its field through the factory again. This class keeps no
			// reference to the result, so a caller that changes the returned object must hold on
			// to it for reuse within one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.Id); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.MessageContent Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageContent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.MessageContent); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.MessageSent Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageSent
		{
			// MessageSent and MessageSentTime have no counterpart in
			// VAMQueueNotificationSentFields, so filters written against both entities cannot use
			// these two fields on the sent side.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.MessageSent); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.MessageSentTime Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageSentTime
		{
			// MessageSentTime is an index member separate from MessageSent. This class does not
			// relate the two, so each behaves as an independent field in any predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.MessageSentTime); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.MessageSource Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.MessageSource); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.Success Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success
		{
			// Success and MessageSent are two distinct index members here, so a condition on one
			// says nothing about the value of the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.Success); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.TaskResponseIdentifier Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskResponseIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.TaskResponseIdentifier); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.UllId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId
		{
			// UllId is passed to the factory unchanged, like every other index in this class; the
			// property adds no validation of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.UllId); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.UserEmailId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserEmailId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.UserEmailId); }
		}

		/// <summary>Creates a new VamQueueNotificationPendingFields.UserId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId
		{
			// A renamed or removed VamQueueNotificationPendingFieldIndex member makes this getter
			// fail to compile, which keeps the properties and the enum in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VamQueueNotificationPendingFieldIndex.UserId); }
		}
	}
}
