/*
 * Numbers the InvoiceComparator fields alphabetically from AuthStatus at 0, placing IncId at 12,
 * InhVoucher at 17 and VesselName at 38; AmountOfFields follows at 39.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceComparator entity.</summary>
	public enum InvoiceComparatorFieldIndex
	{
		AuthStatus,
		ChasedDate,
		CoyId,
		CreatedOn,
		Currency,
		DirId,
		DocIndex,
		Freight,
		GoodsValue,
		IncAuthLevel,
		IncAuthRequired,
		IncColourStatus,
		IncId,
		IncIsFinalInvoice,
		IncIsProformaInv,
		IncPackaging,
		InhJournaltype,
		InhVoucher,
		InvoiceDate,
		InvoiceNumber,
		IsAuthMailSent,
		IsPartInvoice,
		IsProcessed,
		OmnidocsCorrect,
		OmniDocsUrl,
		OrdOrderNo,
		Rowguid,
		Source,
		SupplierId,
		SupplierName,
		Tax1,
		Tax2,
		Tax3,
		TotalAmount,
		UpdatedBy,
		UpdatedOn,
		Vat,
		VesId,
		VesselName,
		AmountOfFields,
	}
}
