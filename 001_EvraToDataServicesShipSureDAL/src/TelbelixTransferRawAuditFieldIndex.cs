using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum TelbelixTransferRawAuditFieldIndex
	{
		/// <summary>
		/// AccNameSun is 0 and VsmtfileName is 40, so AmountOfFields is 41. These are the raw
		/// transfer fields plus UpdateDate and UpDateType.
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
		/// <summary>
		/// From here on, positions sit two higher than the same names in the raw transfer enum. For
		/// example, VesselAccount is 37 here and 35 there.
		/// </summary>
		UpdateDate,
		UpDateType,
		VesselAccount,
		Voucher,
		Vsmtdate,
		VsmtfileName,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
