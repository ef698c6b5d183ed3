/*
 * Registers LLBLGen Pro field metadata with the FieldInfoProviderBase for a group of typed views,
 * which are row shapes for query projections and stored-procedure result sets. Every Init method
 * follows one pattern. It first binds a field-index enum type to a view's element name, then adds
 * one field info per column. Each field call passes that element name, the column name, its .NET
 * type, four flags, the enum member as the field's index, and length, scale and precision figures.
 * All calls write into the base provider's registries, keyed by element name, so the string in the
 * enum registration and in each field call of a method must match exactly.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;


	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits TechnicalCostListForBudgetProjectionTypedView's FieldInfo objects</summary>
		private void InitTechnicalCostListForBudgetProjectionTypedViewInfos()
		{
			// Binding TechnicalCostListForBudgetProjectionFieldIndex to the element name ties this
			// view's fields to that enum, and each field call below then supplies one of its
			// members as the index.
			base.AddFieldIndexEnumForElementName(typeof(TechnicalCostListForBudgetProjectionFieldIndex ), "TechnicalCostListForBudgetProjectionTypedView");
			// The booleans follow LLBLGen's order isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable. So false, false, true, false marks the column as neither primary nor
			// foreign key, read-only and not flagged nullable. The trailing 12, 0, 0 are maximum
			// length, scale and precision; string columns pass their length and leave scale and
			// precision at 0.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.CtdId, 12, 0, 0);
			// The index is the enum member cast to int, not the call's position in this list, so
			// the slot a column occupies follows the enum value; the enum and these calls must
			// name the same columns.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "CostSplitUpId", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.CostSplitUpId, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Description", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Description, 100, 0, 0);
			// Decimal columns pass length 0, scale 2 and precision 18: eighteen digits in total
			// with two after the point, so the widest value is 9999999999999999.99, sixteen digits
			// before the point.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "OperationalCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.OperationalCost, 0, 2, 18);
			// Integer columns carry precision 10 because the largest Int32, 2147483647, has ten
			// digits; scale stays 0 and length is not used.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Year, 0, 0, 10);
			// Cost is registered as a plain Decimal while OperationalCost above is
			// Nullable<Decimal>, so the two cost columns of the same view are declared with
			// different types.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Cost", typeof(System.Decimal), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Cost, 0, 2, 18);
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Remarks, 100, 0, 0);
			// Posting is a string of at most one character, a separate column from the integer
			// IsPosting registered further down, each with its own enum index.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Posting", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Posting, 1, 0, 0);
			// Level is a Nullable<Double> with precision 15, the number of significant decimal
			// digits a double reliably holds; scale is 0 because floating-point values have no
			// fixed count of decimal places.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "Level", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.Level, 0, 0, 15);
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.ParentId, 12, 0, 0);
			// Boolean columns pass 0 for length, scale and precision, so only the type describes
			// them.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.IsSplitUp, 0, 0, 0);
			// IsPosting is registered as a plain Int32 rather than a Boolean, so the view exposes
			// it as a number even though the name reads like a flag.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "IsPosting", typeof(System.Int32), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.IsPosting, 0, 0, 10);
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.CtdSeq, 0, 0, 10);
			// CtsSequenceNo is a decimal with scale 2, so a sequence value can carry two decimal
			// places, for example 1.50, unlike the integer CtdSeq registered just above.
			base.AddElementFieldInfo("TechnicalCostListForBudgetProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)TechnicalCostListForBudgetProjectionFieldIndex.CtsSequenceNo, 0, 2, 18);
		}

		/// <summary>Inits CatalogueDetailsPagedProjectionTypedView's FieldInfo objects</summary>
		private void InitCatalogueDetailsPagedProjectionTypedViewInfos()
		{
			// The element name given here is repeated verbatim in all twenty-five field calls that
			// follow; a different spelling in any one of them would register that field under
			// another element.
			base.AddFieldIndexEnumForElementName(typeof(CatalogueDetailsPagedProjectionFieldIndex ), "CatalogueDetailsPagedProjectionTypedView");
			// CatlogueName is registered as spelled, matching the enum member CatlogueName that
			// supplies its index.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "CatlogueName", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.CatlogueName, 100, 0, 0);
			// The single-id string columns in these views are registered with maximum length 12,
			// for example CidId and CatId here and the ids in the other methods of this class.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "CidId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.CidId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "CatId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.CatId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.PartName, 100, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "UnitOfMeasurement", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.UnitOfMeasurement, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.VivId, 12, 0, 0);
			// UnitCost is a string with maximum length 2147483647, which is Int32.MaxValue and
			// stands for unbounded text. Its values therefore reach callers as text, not as the
			// 18,2 decimals used for costs in the budget view.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "UnitCost", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.UnitCost, 2147483647, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "EttId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.EttId, 12, 0, 0);
			// CloudDocumentStatus is a nullable integer, so a row may have no status.
			// SectionCloudDocumentStatus below is a separate column with its own index.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "CloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.CloudDocumentStatus, 0, 0, 10);
			// The parent section and section columns use the same names, types and lengths in
			// CatalogueSectionProjection and in both procedure result views below: 12 for ids, 100
			// for names and a nullable integer for the section cloud status.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "ParentSectionId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.ParentSectionId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "ParentSectionName", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.ParentSectionName, 100, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "SectionId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.SectionId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.SectionName, 100, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "SectionDocumentId", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.SectionDocumentId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "SectionCloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.SectionCloudDocumentStatus, 0, 0, 10);
			// IsDiscontinued is Nullable<Boolean>, so three states can be carried: true, false or
			// no value.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "IsDiscontinued", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.IsDiscontinued, 0, 0, 0);
			// PackSize uses the same 18,2 decimal shape as the cost columns, so a pack of 2.50
			// fits. PackSizeUnit beside it is a separate string of up to 10 characters.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "PackSize", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.PackSize, 0, 2, 18);
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "PackSizeUnit", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.PackSizeUnit, 10, 0, 0);
			// EanNo is a string of up to 15 characters, and being text it keeps any leading zeros
			// that a numeric column would drop.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "EanNo", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.EanNo, 15, 0, 0);
			// VivRob is a nullable integer with the usual precision of 10.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "VivRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.VivRob, 0, 0, 10);
			// InternalReferenceNumber shares the 50-character limit used for MakerReferenceNumber,
			// DrawingPosition and PlateSheetNumber in this view.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "InternalReferenceNumber", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.InternalReferenceNumber, 50, 0, 0);
			// ImageUrl allows 255 characters, while CatalogUrl in the next-but-one view allows
			// 500; each view sets its own limit.
			base.AddElementFieldInfo("CatalogueDetailsPagedProjectionTypedView", "ImageUrl", typeof(System.String), false, false, true, false,  (int)CatalogueDetailsPagedProjectionFieldIndex.ImageUrl, 255, 0, 0);
		}

		/// <summary>Inits CatalogueIdsFromComponentIdsProjectionTypedView's FieldInfo objects</summary>
		private void InitCatalogueIdsFromComponentIdsProjectionTypedViewInfos()
		{
			// Only CatId is registered for this view, with the same 12-character string shape as
			// CatId in the views around it.
			base.AddFieldIndexEnumForElementName(typeof(CatalogueIdsFromComponentIdsProjectionFieldIndex ), "CatalogueIdsFromComponentIdsProjectionTypedView");
			base.AddElementFieldInfo("CatalogueIdsFromComponentIdsProjectionTypedView", "CatId", typeof(System.String), false, false, true, false,  (int)CatalogueIdsFromComponentIdsProjectionFieldIndex.CatId, 12, 0, 0);
		}

		/// <summary>Inits CatalogueIdsProjectionTypedView's FieldInfo objects</summary>
		private void InitCatalogueIdsProjectionTypedViewInfos()
		{
			// This view pairs CatId with descriptive columns and a date range, registered in enum
			// order under its own element name.
			base.AddFieldIndexEnumForElementName(typeof(CatalogueIdsProjectionFieldIndex ), "CatalogueIdsProjectionTypedView");
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "CatId", typeof(System.String), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.CatId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "CatName", typeof(System.String), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.CatName, 100, 0, 0);
			// IsContract is Nullable<Boolean>, so it can be true, false or absent.
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "IsContract", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.IsContract, 0, 0, 0);
			// ComponentName allows 256 characters, the same length it has in
			// ValidateCatalogueProjectionTypedView below.
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.ComponentName, 256, 0, 0);
			// SystemAreaName is limited to 80 characters.
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.SystemAreaName, 80, 0, 0);
			// FromDate and ToDate are nullable DateTime columns, so either end of the range may be
			// missing. Like every date column in this class, they pass 0 for length, scale and
			// precision.
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.ToDate, 0, 0, 0);
			// CatalogUrl allows up to 500 characters.
			base.AddElementFieldInfo("CatalogueIdsProjectionTypedView", "CatalogUrl", typeof(System.String), false, false, true, false,  (int)CatalogueIdsProjectionFieldIndex.CatalogUrl, 500, 0, 0);
		}

		/// <summary>Inits CatalogueSectionProjectionTypedView's FieldInfo objects</summary>
		private void InitCatalogueSectionProjectionTypedViewInfos()
		{
			// This view holds the section columns of the catalogue-details view on their own, with
			// identical names, types and lengths, under its own enum and element name.
			base.AddFieldIndexEnumForElementName(typeof(CatalogueSectionProjectionFieldIndex ), "CatalogueSectionProjectionTypedView");
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "ParentSectionId", typeof(System.String), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.ParentSectionId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "ParentSectionName", typeof(System.String), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.ParentSectionName, 100, 0, 0);
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "SectionId", typeof(System.String), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.SectionId, 12, 0, 0);
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.SectionName, 100, 0, 0);
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "SectionDocumentId", typeof(System.String), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.SectionDocumentId, 12, 0, 0);
			// The section cloud status is a nullable integer here as well, keeping this shape
			// aligned with the other views that carry it.
			base.AddElementFieldInfo("CatalogueSectionProjectionTypedView", "SectionCloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CatalogueSectionProjectionFieldIndex.SectionCloudDocumentStatus, 0, 0, 10);
		}

		/// <summary>Inits ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedViewInfos()
		{
			// The element name is the long procedure-result name, spelled Entpurch with a
			// lower-case p, and it is repeated verbatim in all seventeen field calls below.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex ), "ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView");
			// EciId and EchId are 12-character string ids, in line with the other id columns in
			// this class.
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "EciId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EciId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "EchId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EchId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.MakerReferenceNumber, 50, 0, 0);
			// ModelNumber shares the 50-character limit of MakerReferenceNumber registered just
			// above.
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "ModelNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ModelNumber, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.PartName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "UnitOfMeasurement", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.UnitOfMeasurement, 12, 0, 0);
			// EttId and CloudDocumentStatus use the same types and sizes here as in
			// CatalogueDetailsPagedProjectionTypedView.
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "EttId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EttId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "CloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.CloudDocumentStatus, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "ParentSectionId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ParentSectionId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "ParentSectionName", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.ParentSectionName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "SectionId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "SectionName", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "SectionDocumentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionDocumentId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "SectionCloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.SectionCloudDocumentStatus, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "IsDiscontinued", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.IsDiscontinued, 0, 0, 0);
			// EquipmentPartDescription is unbounded text, with length Int32.MaxValue, unlike the
			// 100-character PartName.
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "EquipmentPartDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.EquipmentPartDescription, 2147483647, 0, 0);
			// TotalRecords is a nullable integer registered as an ordinary column after the row
			// columns. As a column, it appears on every row of the result rather than as a
			// separate value.
			base.AddElementFieldInfo("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpEntPurchGetEntityCatalogueSectionResultTypedViewInfos()
		{
			// This element name is spelled EntPurch with a capital P, while the paged view above
			// uses Entpurch. Each method must repeat its own spelling exactly in its enum
			// registration and field calls.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex ), "ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView");
			// These six section columns match CatalogueSectionProjectionTypedView one for one in
			// name, type and length.
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "ParentSectionId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.ParentSectionId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "ParentSectionName", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.ParentSectionName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "SectionId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "SectionName", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "SectionDocumentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionDocumentId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView", "SectionCloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionCloudDocumentStatus, 0, 0, 10);
		}

		/// <summary>Inits ProcSsftpGetCatalogueItemsDetailPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCatalogueItemsDetailPagedResultTypedViewInfos()
		{
			// The whole result of this procedure is described by one column.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCatalogueItemsDetailPagedResultFieldIndex ), "ProcSsftpGetCatalogueItemsDetailPagedResultTypedView");
			// CatalogueDetailsResponse is a single unbounded string, so the response reaches
			// callers as one text value, and any structure inside it is left to the reader to
			// interpret.
			base.AddElementFieldInfo("ProcSsftpGetCatalogueItemsDetailPagedResultTypedView", "CatalogueDetailsResponse", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetCatalogueItemsDetailPagedResultFieldIndex.CatalogueDetailsResponse, 2147483647, 0, 0);
		}

		/// <summary>Inits ValidateCatalogueProjectionTypedView's FieldInfo objects</summary>
		private void InitValidateCatalogueProjectionTypedViewInfos()
		{
			// Validation rows combine catalogue-side columns, columns without the Cat prefix, a
			// match score and a record count, all under this one element name.
			base.AddFieldIndexEnumForElementName(typeof(ValidateCatalogueProjectionFieldIndex ), "ValidateCatalogueProjectionTypedView");
			// CatalogueItemId and CatalogueItemName use the 12 and 100 lengths that the other
			// views use for ids and names.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatalogueItemName", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatalogueItemName, 100, 0, 0);
			// The Cat-prefixed maker reference, drawing position, plate sheet number and
			// measurement unit id each have an unprefixed twin registered below with the same
			// length, 50 or 12. Each twin occupies its own index.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatMakerReference", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatMakerReference, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatDrawingPosition", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatDrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatPlateSheetNumber", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatPlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CatMeasurementUnitId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CatMeasurementUnitId, 12, 0, 0);
			// VivId and VivName follow the usual 12 and 100 limits for an id and its name.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "VivName", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.VivName, 100, 0, 0);
			// This is the unprefixed counterpart of CatMakerReference; both are 50-character
			// strings with separate indexes.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "MakerReference", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.MakerReference, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "MeasurementUnitId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.MeasurementUnitId, 12, 0, 0);
			// PotentialMatchScore is a nullable integer, so a row can have no score. Its precision
			// of 10 matches the digit count of the largest Int32.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "PotentialMatchScore", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.PotentialMatchScore, 0, 0, 10);
			// PtrId is another 12-character string id.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "EttId", typeof(System.String), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.EttId, 12, 0, 0);
			// This view names its status column CloudStatus, while the catalogue views use
			// CloudDocumentStatus; the type and precision are the same.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "CloudStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.CloudStatus, 0, 0, 10);
			// TotalRecords here has the same name and type as in the paged catalogue procedure
			// view.
			base.AddElementFieldInfo("ValidateCatalogueProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ValidateCatalogueProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits CompanyMasterSearchProjectionTypedView's FieldInfo objects</summary>
		private void InitCompanyMasterSearchProjectionTypedViewInfos()
		{
			// The company search view registers twenty-one columns, several of them unbounded
			// text, under this element name.
			base.AddFieldIndexEnumForElementName(typeof(CompanyMasterSearchProjectionFieldIndex ), "CompanyMasterSearchProjectionTypedView");
			// CmpId follows the 12-character id length and CmpName the 100-character name length
			// used across these views.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.CmpName, 100, 0, 0);
			// VettingStatusShortCode is capped at 10 characters, while the full VettingStatus text
			// allows 100 and VettingStatusColor allows 50.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingStatusShortCode", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingStatusShortCode, 10, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingStatus", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingStatus, 100, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingStatusColor", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingStatusColor, 50, 0, 0);
			// VettingRequestDate is a nullable DateTime with zero length, scale and precision,
			// like the other date columns in this class.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingRequestDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingRequestDate, 0, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingRequestBy", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingRequestBy, 100, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingRequestType", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingRequestType, 50, 0, 0);
			// VettingRequestCanClosRemarks is registered as spelled and, like the services,
			// address, type lists and ports columns, has the unbounded length Int32.MaxValue.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingRequestCanClosRemarks", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingRequestCanClosRemarks, 2147483647, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "VettingRequestServices", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.VettingRequestServices, 2147483647, 0, 0);
			// CmpAddress is one unbounded string, while Town and Country below are limited to 100
			// and 200 characters.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "CmpAddress", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.CmpAddress, 2147483647, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "Town", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.Town, 100, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "Country", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.Country, 200, 0, 0);
			// CmpTypeAssignedNames and CmpTypeAssignedIds are plain unbounded strings, so several
			// assigned types arrive packed into one text value each, not as a collection.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "CmpTypeAssignedNames", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.CmpTypeAssignedNames, 2147483647, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "CmpTypeAssignedIds", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.CmpTypeAssignedIds, 2147483647, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "Email", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.Email, 100, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "Telephone", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.Telephone, 100, 0, 0);
			// This view names its count column TotalRecord, singular, while the catalogue views
			// use TotalRecords. Code that reads counts from several views has to use each view's
			// own field name.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "TotalRecord", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.TotalRecord, 0, 0, 10);
			// AlternateCode and AuxilaryCode are both 20-character strings; AuxilaryCode keeps its
			// registered spelling.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "AlternateCode", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.AlternateCode, 20, 0, 0);
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "AuxilaryCode", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.AuxilaryCode, 20, 0, 0);
			// Ports is unbounded text, so a list of ports comes back as a single string.
			base.AddElementFieldInfo("CompanyMasterSearchProjectionTypedView", "Ports", typeof(System.String), false, false, true, false,  (int)CompanyMasterSearchProjectionFieldIndex.Ports, 2147483647, 0, 0);
		}

		/// <summary>Inits AllotmentDetailsByCrewIdProjectionTypedView's FieldInfo objects</summary>
		private void InitAllotmentDetailsByCrewIdProjectionTypedViewInfos()
		{
			// The allotment view registers twenty-six columns, mixing nullable and non-nullable
			// types.
			base.AddFieldIndexEnumForElementName(typeof(AllotmentDetailsByCrewIdProjectionFieldIndex ), "AllotmentDetailsByCrewIdProjectionTypedView");
			// AllotmentId is a 12-character string id.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "AllotmentId", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentId, 12, 0, 0);
			// Description allows up to 4000 characters, a fixed limit rather than the
			// Int32.MaxValue used for the status and rejection descriptions below.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "Description", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.Description, 4000, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "AlloteeName", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.AlloteeName, 200, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "BankName", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.BankName, 150, 0, 0);
			// IsSalaryAccount is Nullable<Boolean>, but IsFixedAllotment and IsActive are
			// registered as plain Boolean, so the flags of this view do not all share one type.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "IsSalaryAccount", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.IsSalaryAccount, 0, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "IsFixedAllotment", typeof(System.Boolean), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.IsFixedAllotment, 0, 0, 0);
			// Country is limited to 60 characters here, against 200 in the company search view,
			// because each view sets its own limits.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "Country", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.Country, 60, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "IsActive", typeof(System.Boolean), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.IsActive, 0, 0, 0);
			// DeductionPriority is a nullable integer with precision 10, so a row may have no
			// priority set.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "DeductionPriority", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.DeductionPriority, 0, 0, 10);
			// Amount is a Nullable<Single> with precision 7, about the number of significant
			// digits a float keeps. For example, 12345.678 comes back close to 12345.68 when shown
			// to seven digits.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "Amount", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.Amount, 0, 0, 7);
			// AccountNo is capped at 35 characters.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "AccountNo", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.AccountNo, 35, 0, 0);
			// BankSortCode allows 64 characters, BankBranch 60, BankPostalCode 15 and BankAddress
			// 128, each set on its own call.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "BankSortCode", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.BankSortCode, 64, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "BankBranch", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.BankBranch, 60, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "BankPostalCode", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.BankPostalCode, 15, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "BankAddress", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.BankAddress, 128, 0, 0);
			// UpdatedOn is a plain DateTime, while ApprovedOn near the end is Nullable<DateTime>.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "UpdatedOn", typeof(System.DateTime), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.UpdatedOn, 0, 0, 0);
			// IsLocked is a plain Boolean, like IsFixedAllotment and IsActive.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "IsLocked", typeof(System.Boolean), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.IsLocked, 0, 0, 0);
			// UpdatedBy and ApprovedBy share the 50-character limit.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "UpdatedBy", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.UpdatedBy, 50, 0, 0);
			// NoOfAttachment is a nullable integer, so the attachment count may be absent rather
			// than zero.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "NoOfAttachment", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.NoOfAttachment, 0, 0, 10);
			// AllotmentStatus is a nullable integer code, and AllotmentStatusDesc, registered at
			// the next index, holds its text as an unbounded string.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "AllotmentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentStatus, 0, 0, 10);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "AllotmentStatusDesc", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.AllotmentStatusDesc, 2147483647, 0, 0);
			// RejectionReason and RejectionReasonDesc form the same kind of pair: a nullable
			// integer code followed by unbounded text.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "RejectionReason", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.RejectionReason, 0, 0, 10);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "RejectionReasonDesc", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.RejectionReasonDesc, 2147483647, 0, 0);
			// IsExpenseAccount is Nullable<Boolean>, like IsSalaryAccount above.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "IsExpenseAccount", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.IsExpenseAccount, 0, 0, 0);
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "ApprovedBy", typeof(System.String), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.ApprovedBy, 50, 0, 0);
			// ApprovedOn is a nullable date, so unapproved rows can carry no value; it is the last
			// field registered for this view.
			base.AddElementFieldInfo("AllotmentDetailsByCrewIdProjectionTypedView", "ApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)AllotmentDetailsByCrewIdProjectionFieldIndex.ApprovedOn, 0, 0, 0);
		}
	}
}
