using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the static field definitions for the <see cref="ApiErrorLogEntity"/> class.</summary>
	public class ApiErrorLogFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object which maps onto field Action in table 'ApiErrorLog'.</summary>
		public static EntityField2 Action { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.Action); } }
		/// <summary>Gets the EntityField2 object which maps onto field AdditionalInfo in table 'ApiErrorLog'.</summary>
		public static EntityField2 AdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.AdditionalInfo); } }
		/// <summary>Gets the EntityField2 object which maps onto field AesId in table 'ApiErrorLog'.</summary>
		public static EntityField2 AesId { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.AesId); } }
		/// <summary>Gets the EntityField2 object which maps onto field ApiName in table 'ApiErrorLog'.</summary>
		public static EntityField2 ApiName { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.ApiName); } }
		/// <summary>Gets the EntityField2 object which maps onto field Controller in table 'ApiErrorLog'.</summary>
		public static EntityField2 Controller { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.Controller); } }
		/// <summary>Gets the EntityField2 object which maps onto field DatabaseVersion in table 'ApiErrorLog'.</summary>
		public static EntityField2 DatabaseVersion { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.DatabaseVersion); } }
		/// <summary>Gets the EntityField2 object which maps onto field DateRecordedUtc in table 'ApiErrorLog'.</summary>
		public static EntityField2 DateRecordedUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.DateRecordedUtc); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExceptionCategory in table 'ApiErrorLog'.</summary>
		public static EntityField2 ExceptionCategory { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.ExceptionCategory); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExceptionMessage in table 'ApiErrorLog'.</summary>
		public static EntityField2 ExceptionMessage { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.ExceptionMessage); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExceptionType in table 'ApiErrorLog'.</summary>
		public static EntityField2 ExceptionType { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.ExceptionType); } }
		/// <summary>Gets the EntityField2 object which maps onto field Host in table 'ApiErrorLog'.</summary>
		public static EntityField2 Host { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.Host); } }
		/// <summary>Gets the EntityField2 object which maps onto field InnerException in table 'ApiErrorLog'.</summary>
		public static EntityField2 InnerException { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.InnerException); } }
		/// <summary>Gets the EntityField2 object which maps onto field Port in table 'ApiErrorLog'.</summary>
		public static EntityField2 Port { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.Port); } }
		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ApiErrorLog'.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.Rowguid); } }
		/// <summary>Gets the EntityField2 object which maps onto field SitId in table 'ApiErrorLog'.</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.SitId); } }
		/// <summary>Gets the EntityField2 object which maps onto field SourceApplication in table 'ApiErrorLog'.</summary>
		public static EntityField2 SourceApplication { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.SourceApplication); } }
		/// <summary>Gets the EntityField2 object which maps onto field StackTrace in table 'ApiErrorLog'.</summary>
		public static EntityField2 StackTrace { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.StackTrace); } }
		/// <summary>Gets the EntityField2 object which maps onto field UllId in table 'ApiErrorLog'.</summary>
		public static EntityField2 UllId { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.UllId); } }
		/// <summary>Gets the EntityField2 object which maps onto field UserId in table 'ApiErrorLog'.</summary>
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(ApiErrorLogFieldIndex.UserId); } }
	
		#endregion
	}
}
