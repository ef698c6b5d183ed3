using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManSubscriptionTreeNodeEntity</summary>
	public class DocManSubscriptionTreeNodeFields
	{
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DclCategory field instance</summary>
		public static EntityField2 DclCategory { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DclCategory);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DmId field instance</summary>
		public static EntityField2 DmId { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DmId);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstCategoryId field instance</summary>
		public static EntityField2 DstCategoryId { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstCategoryId);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstCreatedBy field instance</summary>
		public static EntityField2 DstCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstCreatedBy);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstCreatedOn field instance</summary>
		public static EntityField2 DstCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstCreatedOn);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstId field instance</summary>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstId);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstIsDeleted field instance</summary>
		public static EntityField2 DstIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstIsDeleted);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstUpdatedBy field instance</summary>
		public static EntityField2 DstUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstUpdatedBy);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.DstUpdatedOn field instance</summary>
		public static EntityField2 DstUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.DstUpdatedOn);}}
		
		/// <summary>Creates a new DocManSubscriptionTreeNodeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DocManSubscriptionTreeNodeFieldIndex.Rowguid);}}
	}
}
