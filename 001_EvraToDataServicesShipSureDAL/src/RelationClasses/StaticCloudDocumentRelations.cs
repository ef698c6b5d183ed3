/*
 * Caches one IEntityRelation per listed CloudDocumentRelations property in static readonly fields,
 * each read once from a new CloudDocumentRelations instance, so later readers share one object.
 * The empty static constructor stops the class being marked beforefieldinit, so the initializers
 * run in declaration order on first access to the class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudDocumentRelations
	{
		/// <summary>
		/// Each initializer builds its own CloudDocumentRelations instance, keeps only the property
		/// value and drops the instance.
		/// </summary>
		internal static readonly IEntityRelation VessInvoiceHeaderTemporaryEntityUsingEttIdStatic = new CloudDocumentRelations().VessInvoiceHeaderTemporaryEntityUsingEttId;
		internal static readonly IEntityRelation CloudEntityScannedForCrewEntityUsingEttIdStatic = new CloudDocumentRelations().CloudEntityScannedForCrewEntityUsingEttId;
		internal static readonly IEntityRelation ThumbnailEntityUsingEttIdStatic = new CloudDocumentRelations().ThumbnailEntityUsingEttId;
		internal static readonly IEntityRelation CompanyCertificateEntityUsingEttIdStatic = new CloudDocumentRelations().CompanyCertificateEntityUsingEttId;
		internal static readonly IEntityRelation CrewServiceDetailExtensionEntityUsingExtLogEttidStatic = new CloudDocumentRelations().CrewServiceDetailExtensionEntityUsingExtLogEttid;
		internal static readonly IEntityRelation CloudEntityScannedDownloadLogEntityUsingEttIdStatic = new CloudDocumentRelations().CloudEntityScannedDownloadLogEntityUsingEttId;
		/// <summary>
		/// This field and the next two all join on FkMatchedId but toward different entity types,
		/// so pick the one matching the target.
		/// </summary>
		internal static readonly IEntityRelation TechnicalDocumentEntityUsingFkMatchedIdStatic = new CloudDocumentRelations().TechnicalDocumentEntityUsingFkMatchedId;
		internal static readonly IEntityRelation InspectionEntityUsingFkMatchedIdStatic = new CloudDocumentRelations().InspectionEntityUsingFkMatchedId;
		internal static readonly IEntityRelation VescertificateEntityUsingFkMatchedIdStatic = new CloudDocumentRelations().VescertificateEntityUsingFkMatchedId;
		internal static readonly IEntityRelation CloudDataSourceEntityUsingEtxIdStatic = new CloudDocumentRelations().CloudDataSourceEntityUsingEtxId;
		internal static readonly IEntityRelation UserDetailEntityUsingEttCreatedByStatic = new CloudDocumentRelations().UserDetailEntityUsingEttCreatedBy;

		/// <summary>CTor</summary>
		static StaticCloudDocumentRelations()
		{
		}
	}
}
