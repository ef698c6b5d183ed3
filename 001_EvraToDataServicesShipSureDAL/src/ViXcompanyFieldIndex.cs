/*
 * Gives each column of the ViXcompany entity a zero-based ordinal taken from its declaration
 * position, and ends with AmountOfFields as the count of those columns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum ViXcompanyFieldIndex
	{
		/// <summary>
		/// CmpAddr is 0 and ViXuserTelephone is 74, so AmountOfFields comes out at 75.
		/// </summary>
		CmpAddr,
		CmpAlternateCode,
		CmpAuxcode,
		CmpAuxiliaryCode,
		CmpCoyId,
		CmpCurrent,
		CmpDateActive,
		CmpDateExpiry,
		CmpDeleted,
		CmpEmail,
		CmpFax,
		CmpHeadOffice,
		CmpHoldingCoy,
		CmpId,
		CmpImonumber,
		CmpInvoiceNo,
		CmpInvTravelType,
		CmpIso9000,
		CmpLocaloffice,
		CmpLocCode,
		CmpLogoName,
		/// <summary>
		/// CmpBelvito gets ordinal 21 from where it stands, between CmpLogoName and CmpMgmtType,
		/// and not from any name order; moving it would renumber every member after it.
		/// </summary>
		CmpBelvito,
		CmpMgmtType,
		CmpMobile,
		CmpName,
		CmpNote,
		CmpParentId,
		CmpPostCode,
		CmpPreferredCom,
		CmpRatingId,
		CmpRegno,
		CmpShortname,
		CmpState,
		CmpSuptype,
		CmpTaxnumber,
		CmpTelephone,
		CmpTelex,
		CmpTitle,
		CmpTown,
		CmpUpdatedBy,
		CmpUpdatedOn,
		CmpVesselCostCentre,
		CmpWww,
		CntId,
		DocumentDetails,
		ExtraDetails,
		FinancialDetails,
		GroupCompanyDetails,
		IsOneTimeSupplier,
		NonMarine,
		PriorityOfRequest,
		Rowguid,
		SupportInformation,
		VcId,
		ViXapproverId,
		ViXB2Baccess,
		ViXB2Bcatering,
		ViXB2Bfreight,
		ViXB2Binvoice,
		ViXB2Bquotes,
		ViXcompServType,
		ViXdateTime,
		ViXfriendlyUserName,
		VixId,
		ViXnewRequest,
		ViXnotes,
		ViXReason,
		ViXRfqreference,
		/// <summary>
		/// The two sanctions flags are separate members, numbered 68 and 69.
		/// </summary>
		ViXsanctionsChecked,
		ViXsanctionsPassed,
		ViXstatus,
		ViXuser,
		ViXuserEmail,
		ViXuserName,
		ViXuserTelephone,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
