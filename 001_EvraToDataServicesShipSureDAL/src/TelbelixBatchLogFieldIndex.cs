using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum TelbelixBatchLogFieldIndex
	{
		/// <summary>
		/// Alphabetical ordinals from 0, so AccNameSun is 0 and VsmtfileName is 39, giving
		/// AmountOfFields 40. This set has Glaccount and InhVoucher but no CoyId or
		/// TransferFileName, so positions differ from the raw transfer enums.
		/// </summary>
		AccNameSun,
		AccountCode,
		AccPeriod,
		Amended,
		Amount,
		BaseAmount,
		BookingOffice,
		ClientReference1,
		ClientReference2,
		ClientReference3,
		CmpCoyId,
		CmpId,
		CmpName,
		CompanyCount,
		CompanyName,
		CostCentre,
		Created,
		Currency,
		DC,
		DocumentName,
		Glaccount1,
		Glaccount2,
		Id,
		InhVoucher,
		InvoiceDate,
		LineType,
		ManagingOffice,
		Narrative,
		Nationality,
		Pnrcode,
		Rank,
		Reason,
		Reference,
		Row,
		Status,
		TravelDate,
		VesselAccount,
		Voucher,
		Vsmtdate,
		VsmtfileName,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
