using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the static field definitions for the <see cref="ApiCallStatisticEntity"/> class.</summary>
	public class ApiCallStatisticFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object which maps onto field AcsId in table 'ApiCallStatistic'.</summary>
		public static EntityField2 AcsId { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.AcsId); } }
		/// <summary>Gets the EntityField2 object which maps onto field Action in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Action { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Action); } }
		/// <summary>Gets the EntityField2 object which maps onto field AdditionalInfo in table 'ApiCallStatistic'.</summary>
		public static EntityField2 AdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.AdditionalInfo); } }
		/// <summary>Gets the EntityField2 object which maps onto field ApiName in table 'ApiCallStatistic'.</summary>
		public static EntityField2 ApiName { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.ApiName); } }
		/// <summary>Gets the EntityField2 object which maps onto field Controller in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Controller { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Controller); } }
		/// <summary>Gets the EntityField2 object which maps onto field DateRecordedUtc in table 'ApiCallStatistic'.</summary>
		public static EntityField2 DateRecordedUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.DateRecordedUtc); } }
		/// <summary>Gets the EntityField2 object which maps onto field Duration in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Duration { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Duration); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExceptionCategory in table 'ApiCallStatistic'.</summary>
		public static EntityField2 ExceptionCategory { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.ExceptionCategory); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExceptionMessage in table 'ApiCallStatistic'.</summary>
		public static EntityField2 ExceptionMessage { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.ExceptionMessage); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExecutionEndTime in table 'ApiCallStatistic'.</summary>
		public static EntityField2 ExecutionEndTime { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.ExecutionEndTime); } }
		/// <summary>Gets the EntityField2 object which maps onto field ExecutionStartTime in table 'ApiCallStatistic'.</summary>
		public static EntityField2 ExecutionStartTime { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.ExecutionStartTime); } }
		/// <summary>Gets the EntityField2 object which maps onto field Host in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Host { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Host); } }
		/// <summary>Gets the EntityField2 object which maps onto field Identifier in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Identifier { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Identifier); } }
		/// <summary>Gets the EntityField2 object which maps onto field InnerException in table 'ApiCallStatistic'.</summary>
		public static EntityField2 InnerException { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.InnerException); } }
		/// <summary>Gets the EntityField2 object which maps onto field MethodParameters in table 'ApiCallStatistic'.</summary>
		public static EntityField2 MethodParameters { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.MethodParameters); } }
		/// <summary>Gets the EntityField2 object which maps onto field Port in table 'ApiCallStatistic'.</summary>
		public static EntityField2 Port { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.Port); } }
		/// <summary>Gets the EntityField2 object which maps onto field SitId in table 'ApiCallStatistic'.</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.SitId); } }
		/// <summary>Gets the EntityField2 object which maps onto field StackTrace in table 'ApiCallStatistic'.</summary>
		public static EntityField2 StackTrace { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.StackTrace); } }
		/// <summary>Gets the EntityField2 object which maps onto field UllId in table 'ApiCallStatistic'.</summary>
		public static EntityField2 UllId { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.UllId); } }
		/// <summary>Gets the EntityField2 object which maps onto field UserId in table 'ApiCallStatistic'.</summary>
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(ApiCallStatisticFieldIndex.UserId); } }
	
		#endregion
	}
}
