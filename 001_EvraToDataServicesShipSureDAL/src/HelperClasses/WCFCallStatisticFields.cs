using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WCFCallStatisticEntity</summary>
	public class WCFCallStatisticFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.AdditionalInfo field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalInfo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.AdditionalInfo); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.CallSource field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CallSource { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.CallSource); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.DateRecordedUtc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRecordedUtc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.DateRecordedUtc); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.ExceptionCategory field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionCategory { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.ExceptionCategory); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.ExceptionMessage field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionMessage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.ExceptionMessage); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.ExecutionEndTime field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExecutionEndTime { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.ExecutionEndTime); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.ExecutionStartTime field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExecutionStartTime { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.ExecutionStartTime); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.Host field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Host { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.Host); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.Identifier field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Identifier { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.Identifier); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.InnerException field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnerException { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.InnerException); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.MethodName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MethodName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.MethodName); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.MethodParameters field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MethodParameters { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.MethodParameters); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.Port field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Port { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.Port); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.Rowguid field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.ServiceName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.ServiceName); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.SitId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.SitId); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.StackTrace field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StackTrace { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.StackTrace); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.UllId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.UllId); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.UserId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.UserId); } }
		/// <summary>Returns a new IEntityField object which represents the WCFCallStatisticEntity.WcsId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(WCFCallStatisticFieldIndex.WcsId); } }
		#endregion
	}
}
