using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewArchiveDocumentEntity</summary>
	public class CrewArchiveDocumentFields
	{
		/// <summary>Creates a new CrewArchiveDocumentEntity.CadId field instance</summary>
		public static EntityField2 CadId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CadId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CdaId field instance</summary>
		public static EntityField2 CdaId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CdaId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdApprovedBy field instance</summary>
		public static EntityField2 CrdApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdApprovedBy);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdArchivedBy field instance</summary>
		public static EntityField2 CrdArchivedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdArchivedBy);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdArchivedOn field instance</summary>
		public static EntityField2 CrdArchivedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdArchivedOn);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdCancelled field instance</summary>
		public static EntityField2 CrdCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdCancelled);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdCanUnarchieve field instance</summary>
		public static EntityField2 CrdCanUnarchieve { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdCanUnarchieve);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdComments field instance</summary>
		public static EntityField2 CrdComments { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdComments);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdCountry field instance</summary>
		public static EntityField2 CrdCountry { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdCountry);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdCraStatus field instance</summary>
		public static EntityField2 CrdCraStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdCraStatus);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdExpiry field instance</summary>
		public static EntityField2 CrdExpiry { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdExpiry);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdId field instance</summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdIdCra field instance</summary>
		public static EntityField2 CrdIdCra { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdIdCra);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdIsPrimaryDocument field instance</summary>
		public static EntityField2 CrdIsPrimaryDocument { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdIsPrimaryDocument);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdIssued field instance</summary>
		public static EntityField2 CrdIssued { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdIssued);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdNumber field instance</summary>
		public static EntityField2 CrdNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdNumber);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdPlace field instance</summary>
		public static EntityField2 CrdPlace { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdPlace);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdRevalid field instance</summary>
		public static EntityField2 CrdRevalid { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdRevalid);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdReviewedBy field instance</summary>
		public static EntityField2 CrdReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdReviewedBy);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdReviewedOn field instance</summary>
		public static EntityField2 CrdReviewedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdReviewedOn);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdStatus field instance</summary>
		public static EntityField2 CrdStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdStatus);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdSupersededBy field instance</summary>
		public static EntityField2 CrdSupersededBy { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdSupersededBy);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdUpdatedBy field instance</summary>
		public static EntityField2 CrdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdUpdatedBy);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrdUpdatedOn field instance</summary>
		public static EntityField2 CrdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrdUpdatedOn);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.DocId field instance</summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.DocId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.DstId field instance</summary>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.DstId);}}
		/// <summary>Creates a new CrewArchiveDocumentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewArchiveDocumentFieldIndex.Rowguid);}}
	}
}
