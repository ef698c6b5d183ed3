/*
 * Numbers 22 field names from 0 in declaration order, so PtkId is 12 and AmountOfFields is 22.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlExportTemplateTrackingFieldIndex
	{
		PalIdStatus,
		PayId,
		PdtId,
		PtkApprovedBy,
		PtkApprovedOn,
		PtkCancelled,
		PtkCreatedBy,
		PtkCreatedOn,
		PtkErrorMessage,
		PtkExportedBy,
		PtkExportedOn,
		PtkExportTo,
		PtkId,
		PtkImportedBy,
		PtkImportedOn,
		PtkIsAllowPartDays,
		PtkIsExportSuccess,
		PtkUpdatedBy,
		PtkUpdatedOn,
		PtkVersion,
		Rowguid,
		VesId,
		AmountOfFields,
	}
}
