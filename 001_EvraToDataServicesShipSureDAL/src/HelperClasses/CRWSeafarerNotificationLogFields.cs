/*
 * Exposes the columns of the seafarer notification log entity as static EntityField2 properties.
 * Each is created by passing a CRWSeafarerNotificationLogFieldIndex value to
 * EntityFieldFactory.Create and casting the result. The class is stateless, so properties can be
 * read in any order and every read goes to the factory.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWSeafarerNotificationLogEntity</summary>
	public class CRWSeafarerNotificationLogFields
	{
		/// <summary>CreateSnhId</summary>
		public static EntityField2 SnhId
		{
			// SnhId shares its name with the notification entity's field but resolves through the
			// log index enum, so it denotes the log table's column.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnhId);}
		}
				
		/// <summary>CreateSnlCreatedBy</summary>
		public static EntityField2 SnlCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlCreatedBy);}
		}
				
		/// <summary>CreateSnlCreatedOn</summary>
		public static EntityField2 SnlCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlCreatedOn);}
		}
				
		/// <summary>CreateSnlDeliveryEntityId</summary>
		public static EntityField2 SnlDeliveryEntityId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityId);}
		}
				
		/// <summary>CreateSnlDeliveryEntityValue</summary>
		public static EntityField2 SnlDeliveryEntityValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityValue);}
		}
				
		/// <summary>CreateSnlDeliveryType</summary>
		public static EntityField2 SnlDeliveryType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlDeliveryType);}
		}
				
		/// <summary>CreateSnlErrorMessage</summary>
		public static EntityField2 SnlErrorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlErrorMessage);}
		}
				
		/// <summary>CreateSnlId</summary>
		public static EntityField2 SnlId
		{
			// This is the last member. Like the others, it is rebuilt through the factory on each
			// access rather than cached.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationLogFieldIndex.SnlId);}
		}
	}
}
