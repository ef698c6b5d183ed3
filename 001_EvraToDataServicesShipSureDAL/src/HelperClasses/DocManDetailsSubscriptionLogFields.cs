using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManDetailsSubscriptionLogEntity</summary>
	public class DocManDetailsSubscriptionLogFields
	{
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmId field instance</summary>
		public static EntityField2 DmId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmId);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsCreatedBy field instance</summary>
		public static EntityField2 DmsCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsCreatedBy);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsCreatedOn field instance</summary>
		public static EntityField2 DmsCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsCreatedOn);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsId field instance</summary>
		public static EntityField2 DmsId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsId);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsIsdeleted field instance</summary>
		public static EntityField2 DmsIsdeleted { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsIsdeleted);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsSubscribedate field instance</summary>
		public static EntityField2 DmsSubscribedate { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsSubscribedate);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsUpdatedBy field instance</summary>
		public static EntityField2 DmsUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedBy);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsUpdatedOn field instance</summary>
		public static EntityField2 DmsUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOn);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.DmsUpdatedOnUtc field instance</summary>
		public static EntityField2 DmsUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOnUtc);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.UsrId field instance</summary>
		public static EntityField2 UsrId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.UsrId);}}
		
		/// <summary>Creates a new DocManDetailsSubscriptionLogEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DocManDetailsSubscriptionLogFieldIndex.VesId);}}
	}
}
