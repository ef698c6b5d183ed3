namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TaskMessageEntity</summary>
	public class TaskMessageFields
	{
		#region Class Member Declarations
		/// <summary>Gets a TaskMessageEntity.DestHost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DestHost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.DestHost); }}

		/// <summary>Gets a TaskMessageEntity.DestServerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DestServerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.DestServerName); }}

		/// <summary>Gets a TaskMessageEntity.ExceptionDetail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExceptionDetail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.ExceptionDetail); }}

		/// <summary>Gets a TaskMessageEntity.FriendlyFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriendlyFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.FriendlyFileName); }}

		/// <summary>Gets a TaskMessageEntity.GeneratedFilename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GeneratedFilename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.GeneratedFilename); }}
		/// <summary>Gets a TaskMessageEntity.MessageContent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageContent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.MessageContent); }}

		/// <summary>Gets a TaskMessageEntity.MessageDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.MessageDate); }}

		/// <summary>Gets a TaskMessageEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.Rowguid); }}

		/// <summary>Gets a TaskMessageEntity.Success field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.Success); }}

		/// <summary>Gets a TaskMessageEntity.TaskMessageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskMessageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.TaskMessageId); }}

		/// <summary>Gets a TaskMessageEntity.UllId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.UllId); }}

		/// <summary>Gets a TaskMessageEntity.UserEmailId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserEmailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.UserEmailId); }}
		/// <summary>Gets a TaskMessageEntity.UserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TaskMessageFieldIndex.UserId); }}

		#endregion

		#region Custom Code

		#endregion

	}
}
