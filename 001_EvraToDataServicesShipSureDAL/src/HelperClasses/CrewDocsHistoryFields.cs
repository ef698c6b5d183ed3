using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDocsHistoryEntity</summary>
	public class CrewDocsHistoryFields
	{
		/// <summary>Creates a new CrewDocsHistoryEntity.CapId field instance</summary>
		public static EntityField2 CapId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CapId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CdhCreatedBy field instance</summary>
		public static EntityField2 CdhCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CdhCreatedBy);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CdhCreatedOn field instance</summary>
		public static EntityField2 CdhCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CdhCreatedOn);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CdhId field instance</summary>
		public static EntityField2 CdhId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CdhId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CdhUpdatedBy field instance</summary>
		public static EntityField2 CdhUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CdhUpdatedBy);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CdhUpdatedOn field instance</summary>
		public static EntityField2 CdhUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CdhUpdatedOn);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdApprovedBy field instance</summary>
		public static EntityField2 CrdApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdApprovedBy);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdCancelled field instance</summary>
		public static EntityField2 CrdCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdCancelled);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdComments field instance</summary>
		public static EntityField2 CrdComments { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdComments);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdCountry field instance</summary>
		public static EntityField2 CrdCountry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdCountry);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdExpiry field instance</summary>
		public static EntityField2 CrdExpiry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdExpiry);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdGrade field instance</summary>
		public static EntityField2 CrdGrade { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdGrade);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdId field instance</summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdIssued field instance</summary>
		public static EntityField2 CrdIssued { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdIssued);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdNumber field instance</summary>
		public static EntityField2 CrdNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdNumber);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdPlace field instance</summary>
		public static EntityField2 CrdPlace { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdPlace);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdRevalid field instance</summary>
		public static EntityField2 CrdRevalid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdRevalid);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdReviewedBy field instance</summary>
		public static EntityField2 CrdReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdReviewedBy);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdReviewedOn field instance</summary>
		public static EntityField2 CrdReviewedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdReviewedOn);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdScore field instance</summary>
		public static EntityField2 CrdScore { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdScore);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrdStatus field instance</summary>
		public static EntityField2 CrdStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrdStatus);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.DocId field instance</summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.DocId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.DstId field instance</summary>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.DstId);}}
		/// <summary>Creates a new CrewDocsHistoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocsHistoryFieldIndex.Rowguid);}}

	}

}
