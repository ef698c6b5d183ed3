/*
 * Provides static EntityField2 accessors for the columns of the seafarer notification entity. Each
 * one hands the matching CRWSeafarerNotificationFieldIndex value to EntityFieldFactory.Create and
 * casts the returned field. The class holds no fields or cache, so every read is a fresh factory
 * call and nothing depends on call order. The category and log field classes have the same shape,
 * and this one also carries SncId, a name the category entity uses too, alongside its own SnhId.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWSeafarerNotificationEntity</summary>
	public class CRWSeafarerNotificationFields
	{
		/// <summary>CreateCrwId</summary>
		public static EntityField2 CrwId
		{
			// The enum member alone selects which field definition the factory builds. Passing the
			// wrong member would return another column's field with no compile-time error.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.CrwId);}
		}
				
		/// <summary>CreateRowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.Rowguid);}
		}
				
		/// <summary>CreateSncId</summary>
		public static EntityField2 SncId
		{
			// Reuses the SncId name of the category entity's accessor. It still resolves through
			// CRWSeafarerNotificationFieldIndex, so it yields the notification table's column, not
			// the category's.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SncId);}
		}
				
		/// <summary>CreateSnhBody</summary>
		public static EntityField2 SnhBody
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhBody);}
		}
				
		/// <summary>CreateSnhCreatedBy</summary>
		public static EntityField2 SnhCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhCreatedBy);}
		}
				
		/// <summary>CreateSnhCreatedOn</summary>
		public static EntityField2 SnhCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhCreatedOn);}
		}
				
		/// <summary>CreateSnhData</summary>
		public static EntityField2 SnhData
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhData);}
		}
				
		/// <summary>CreateSnhDeliveryEntityId</summary>
		public static EntityField2 SnhDeliveryEntityId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityId);}
		}
				
		/// <summary>CreateSnhDeliveryEntityValue</summary>
		public static EntityField2 SnhDeliveryEntityValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityValue);}
		}
				
		/// <summary>CreateSnhDeliveryErrorMessage</summary>
		public static EntityField2 SnhDeliveryErrorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhDeliveryErrorMessage);}
		}
				
		/// <summary>CreateSnhDeliverySentTime</summary>
		public static EntityField2 SnhDeliverySentTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhDeliverySentTime);}
		}
				
		/// <summary>CreateSnhDeliveryType</summary>
		public static EntityField2 SnhDeliveryType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhDeliveryType);}
		}
				
		/// <summary>CreateSnhFkmatchedId</summary>
		public static EntityField2 SnhFkmatchedId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhFkmatchedId);}
		}
				
		/// <summary>CreateSnhId</summary>
		public static EntityField2 SnhId
		{
			// The log entity's field class has an SnhId as well. As with SncId, the index enum
			// decides which entity's column comes back.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhId);}
		}
				
		/// <summary>CreateSnhMatchedId</summary>
		public static EntityField2 SnhMatchedId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhMatchedId);}
		}
				
		/// <summary>CreateSnhReadTime</summary>
		public static EntityField2 SnhReadTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhReadTime);}
		}
				
		/// <summary>CreateSnhStatus</summary>
		public static EntityField2 SnhStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhStatus);}
		}
				
		/// <summary>CreateSnhTableName</summary>
		public static EntityField2 SnhTableName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhTableName);}
		}
				
		/// <summary>CreateSnhTimeStampUtc</summary>
		public static EntityField2 SnhTimeStampUtc
		{
			// Reading this property twice calls EntityFieldFactory.Create twice, so keep the
			// result in a local when one query needs the identical field object.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhTimeStampUtc);}
		}
				
		/// <summary>CreateSnhTitle</summary>
		public static EntityField2 SnhTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhTitle);}
		}
				
		/// <summary>CreateSnhType</summary>
		public static EntityField2 SnhType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhType);}
		}
				
		/// <summary>CreateSnhUpdatedBy</summary>
		public static EntityField2 SnhUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhUpdatedBy);}
		}
				
		/// <summary>CreateSnhUpdatedOn</summary>
		public static EntityField2 SnhUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.SnhUpdatedOn);}
		}
		
		/// <summary>CreateWebhook</summary>
		public static EntityField2 Webhook
		{
			// Webhook is the last member and uses the same pattern. A new column needs a matching
			// member in CRWSeafarerNotificationFieldIndex, or a getter referencing it will not
			// compile.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationFieldIndex.Webhook);}
		}
	}
}
