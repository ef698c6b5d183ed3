using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum TelbelixTransferRawFieldIndex
	{
		/// <summary>
		/// AccNameSun is 0 and VsmtfileName is 38, so AmountOfFields is 39. Shared names keep equal
		/// positions with the audit enum only up to TravelDate at 34.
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
		CoyId,
		Created,
		Currency,
		DC,
		DocumentName,
		Id,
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
		TransferFileName,
		TravelDate,
		VesselAccount,
		Voucher,
		Vsmtdate,
		VsmtfileName,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
