/*
 * Numbers nine field names from 0, so PimId is 4 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlInvoiceMappingFieldIndex
	{
		AstId,
		InhId,
		PimCreatedBy,
		PimCreatedOn,
		PimId,
		PimUpdatedBy,
		PimUpdatedOn,
		ReferenceId,
		Rowguid,
		AmountOfFields,
	}
}
