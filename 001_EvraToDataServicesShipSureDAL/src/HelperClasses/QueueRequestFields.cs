namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity QueueRequestEntity</summary>
	public class QueueRequestFields
	{
		/// <summary>Creates a new QueueRequestEntity.CorrelationId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CorrelationId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.CorrelationId); }}
		/// <summary>Creates a new QueueRequestEntity.CreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.CreatedOn); }}
		/// <summary>Creates a new QueueRequestEntity.Destination field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Destination { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.Destination); }}
		/// <summary>Creates a new QueueRequestEntity.ExceptionDetail field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionDetail { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.ExceptionDetail); }}
		/// <summary>Creates a new QueueRequestEntity.IsQueued field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsQueued { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.IsQueued); }}
		/// <summary>Creates a new QueueRequestEntity.Message field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Message { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.Message); }}
		/// <summary>Creates a new QueueRequestEntity.QrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.QrId); }}
		/// <summary>Creates a new QueueRequestEntity.QueueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QueueDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.QueueDate); }}
		/// <summary>Creates a new QueueRequestEntity.RequestType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.RequestType); }}
		/// <summary>Creates a new QueueRequestEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.Rowguid); }}
		/// <summary>Creates a new QueueRequestEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.SitId); }}
		/// <summary>Creates a new QueueRequestEntity.Source field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.Source); }}
		/// <summary>Creates a new QueueRequestEntity.SourceHost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceHost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.SourceHost); }}
		/// <summary>Creates a new QueueRequestEntity.SourceServerName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceServerName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.SourceServerName); }}
		/// <summary>Creates a new QueueRequestEntity.UllId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.UllId); }}
		/// <summary>Creates a new QueueRequestEntity.UpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.UpdatedOn); }}
		/// <summary>Creates a new QueueRequestEntity.UserEmailId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserEmailId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.UserEmailId); }}
		/// <summary>Creates a new QueueRequestEntity.UsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QueueRequestFieldIndex.UsrId); }}
	}

}
