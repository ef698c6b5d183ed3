using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDocumentArchivedEntity</summary>
	public class CrewDocumentArchivedFields
	{
		#region Class Property Declarations
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CadId field.</summary>
		public static EntityField2 CadId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CadId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CdaId field.</summary>
		public static EntityField2 CdaId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CdaId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdAddFinancialData field.</summary>
		public static EntityField2 CrdAddFinancialData { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdAddFinancialData); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdApprovedBy field.</summary>
		public static EntityField2 CrdApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdApprovedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCancelled field.</summary>
		public static EntityField2 CrdCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCancelled); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdClientCosting field.</summary>
		public static EntityField2 CrdClientCosting { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdClientCosting); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdComments field.</summary>
		public static EntityField2 CrdComments { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdComments); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCost field.</summary>
		public static EntityField2 CrdCost { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCost); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCostCurrency field.</summary>
		public static EntityField2 CrdCostCurrency { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCostCurrency); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCountry field.</summary>
		public static EntityField2 CrdCountry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCountry); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCreatedBy field.</summary>
		public static EntityField2 CrdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCreatedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdCreatedOn field.</summary>
		public static EntityField2 CrdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdCreatedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdExpenses field.</summary>
		public static EntityField2 CrdExpenses { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdExpenses); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdExpensesCurrency field.</summary>
		public static EntityField2 CrdExpensesCurrency { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdExpensesCurrency); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdExpiry field.</summary>
		public static EntityField2 CrdExpiry { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdExpiry); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdExternalProvided field.</summary>
		public static EntityField2 CrdExternalProvided { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdExternalProvided); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdExternalProvider field.</summary>
		public static EntityField2 CrdExternalProvider { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdExternalProvider); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdId field.</summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdIsPrimaryDocument field.</summary>
		public static EntityField2 CrdIsPrimaryDocument { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdIsPrimaryDocument); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdIssued field.</summary>
		public static EntityField2 CrdIssued { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdIssued); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdNumber field.</summary>
		public static EntityField2 CrdNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdNumber); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdPlace field.</summary>
		public static EntityField2 CrdPlace { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdPlace); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdRevalid field.</summary>
		public static EntityField2 CrdRevalid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdRevalid); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdReviewedBy field.</summary>
		public static EntityField2 CrdReviewedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdReviewedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdReviewedOn field.</summary>
		public static EntityField2 CrdReviewedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdReviewedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdStatus field.</summary>
		public static EntityField2 CrdStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdStatus); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdSupersededBy field.</summary>
		public static EntityField2 CrdSupersededBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdSupersededBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdUpdatedBy field.</summary>
		public static EntityField2 CrdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdUpdatedBy); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrdUpdatedOn field.</summary>
		public static EntityField2 CrdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrdUpdatedOn); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.CrwId field.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.CrwId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.DocId field.</summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.DocId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.DstId field.</summary>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.DstId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.Rowguid); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.TevId field.</summary>
		public static EntityField2 TevId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.TevId); }}
		/// <summary>Returns a EntityField Object which represents the CrewDocumentArchived.VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentArchivedFieldIndex.VesId); }}
		#endregion
	}
}
