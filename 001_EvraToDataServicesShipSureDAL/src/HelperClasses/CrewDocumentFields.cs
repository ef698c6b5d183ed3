using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDocumentEntity</summary>
	public class CrewDocumentFields
	{
		#region Class Property Declarations
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CadId field.</summary>
		public static EntityField2 CadId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CadId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CdaId field.</summary>
		public static EntityField2 CdaId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CdaId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdAddFinancialData field.</summary>
		public static EntityField2 CrdAddFinancialData { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdAddFinancialData); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdApprovedBy field.</summary>
		public static EntityField2 CrdApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdApprovedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCancelled field.</summary>
		public static EntityField2 CrdCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCancelled); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdClientCosting field.</summary>
		public static EntityField2 CrdClientCosting { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdClientCosting); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdComments field.</summary>
		public static EntityField2 CrdComments { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdComments); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCost field.</summary>
		public static EntityField2 CrdCost { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCost); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCostCurrency field.</summary>
		public static EntityField2 CrdCostCurrency { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCostCurrency); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCountry field.</summary>
		public static EntityField2 CrdCountry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCountry); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCraStatus field.</summary>
		public static EntityField2 CrdCraStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCraStatus); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCreatedBy field.</summary>
		public static EntityField2 CrdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCreatedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdCreatedOn field.</summary>
		public static EntityField2 CrdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdCreatedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdExpenses field.</summary>
		public static EntityField2 CrdExpenses { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdExpenses); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdExpensesCurrency field.</summary>
		public static EntityField2 CrdExpensesCurrency { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdExpensesCurrency); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdExpiry field.</summary>
		public static EntityField2 CrdExpiry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdExpiry); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdExternalProvided field.</summary>
		public static EntityField2 CrdExternalProvided { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdExternalProvided); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdExternalProvider field.</summary>
		public static EntityField2 CrdExternalProvider { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdExternalProvider); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdGrade field.</summary>
		public static EntityField2 CrdGrade { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdGrade); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdId field.</summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdIdCra field.</summary>
		public static EntityField2 CrdIdCra { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdIdCra); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdIsPrimaryDocument field.</summary>
		public static EntityField2 CrdIsPrimaryDocument { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdIsPrimaryDocument); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdIssued field.</summary>
		public static EntityField2 CrdIssued { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdIssued); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdNumber field.</summary>
		public static EntityField2 CrdNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdNumber); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdPlace field.</summary>
		public static EntityField2 CrdPlace { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdPlace); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdRevalid field.</summary>
		public static EntityField2 CrdRevalid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdRevalid); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdReviewedBy field.</summary>
		public static EntityField2 CrdReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdReviewedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdReviewedOn field.</summary>
		public static EntityField2 CrdReviewedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdReviewedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdScore field.</summary>
		public static EntityField2 CrdScore { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdScore); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdStatus field.</summary>
		public static EntityField2 CrdStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdStatus); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdSupersededBy field.</summary>
		public static EntityField2 CrdSupersededBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdSupersededBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdUpdatedBy field.</summary>
		public static EntityField2 CrdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdUpdatedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrdUpdatedOn field.</summary>
		public static EntityField2 CrdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrdUpdatedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.CrwId field.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.CrwId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.DocId field.</summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.DocId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.DstId field.</summary>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.DstId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.Rowguid); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.TevId field.</summary>
		public static EntityField2 TevId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.TevId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocument.VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentFieldIndex.VesId); }}
		#endregion
	}
}
