using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsTaskMessageEntity</summary>
	public class ApsTaskMessageFields
	{
		/// <summary>Creates a new ApsTaskMessageEntity.AtmExceptionDetail field instance</summary>
		public static EntityField2 AtmExceptionDetail { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.AtmExceptionDetail);}}
		/// <summary>Creates a new ApsTaskMessageEntity.AtmId field instance</summary>
		public static EntityField2 AtmId { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.AtmId);}}
		/// <summary>Creates a new ApsTaskMessageEntity.AtmMessageContent field instance</summary>
		public static EntityField2 AtmMessageContent { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.AtmMessageContent);}}
		/// <summary>Creates a new ApsTaskMessageEntity.AtmMessageDate field instance</summary>
		public static EntityField2 AtmMessageDate { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.AtmMessageDate);}}
		/// <summary>Creates a new ApsTaskMessageEntity.AtmSuccess field instance</summary>
		public static EntityField2 AtmSuccess { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.AtmSuccess);}}
		/// <summary>Creates a new ApsTaskMessageEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.Rowguid);}}
		/// <summary>Creates a new ApsTaskMessageEntity.UserId field instance</summary>
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(ApsTaskMessageFieldIndex.UserId);}}
	}
}
