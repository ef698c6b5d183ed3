using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Each member takes its implicit zero-based position, so HcsActual is 0 and VesId is 12. Field
	/// positions are read by these numbers, so inserting, removing or reordering a member shifts
	/// every later value and must match the field list it indexes.
	/// </summary>
	public enum CRWHobReportCrewSummaryFieldIndex
	{
		/// <summary> HcsActual. </summary>
		HcsActual,
		/// <summary> HcsCreatedBy. </summary>
		HcsCreatedBy,
		/// <summary> HcsCreatedOn. </summary>
		HcsCreatedOn,
		/// <summary> HcsId. </summary>
		HcsId,
		/// <summary> HcsOfficers. </summary>
		HcsOfficers,
		/// <summary> HcsRatings. </summary>
		HcsRatings,
		/// <summary> HcsSenOfficers. </summary>
		HcsSenOfficers,
		/// <summary> HcsSubmitted. </summary>
		HcsSubmitted,
		/// <summary> HcsUpdatedBy. </summary>
		HcsUpdatedBy,
		/// <summary> HcsUpdatedOn. </summary>
		HcsUpdatedOn,
		/// <summary> HrpId. </summary>
		HrpId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Always one past the last field because it is declared last and has no explicit value.
		/// Here that gives 13 fields, so any valid index lies in 0 to 12.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Members run alphabetically by name, not by key, so HrcId sits at position 5 rather than
	/// first.
	/// </summary>
	public enum CRWHobReportDataCommentFieldIndex
	{
		/// <summary> HmrId. </summary>
		HmrId,
		/// <summary> HrcActive. </summary>
		HrcActive,
		/// <summary> HrcComment. </summary>
		HrcComment,
		/// <summary> HrcCreatedBy. </summary>
		HrcCreatedBy,
		/// <summary> HrcCreatedOn. </summary>
		HrcCreatedOn,
		/// <summary> HrcId. </summary>
		HrcId,
		/// <summary> HrcUpdatedBy. </summary>
		HrcUpdatedBy,
		/// <summary> HrcUpdatedOn. </summary>
		HrcUpdatedOn,
		/// <summary> HrdId. </summary>
		HrdId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 10, the number of members declared above it.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// This enum and CRWHobReportDataReportStatusFieldIndex have the same shape (8 fields, Rowguid
	/// last). They are still distinct types, so a value of one cannot be passed where the other is
	/// expected without a cast.
	/// </summary>
	public enum CRWHobReportDataCrewStatusFieldIndex
	{
		/// <summary> HcsActive. </summary>
		HcsActive,
		/// <summary> HcsCreatedBy. </summary>
		HcsCreatedBy,
		/// <summary> HcsCreatedOn. </summary>
		HcsCreatedOn,
		/// <summary> HcsId. </summary>
		HcsId,
		/// <summary> HcsName. </summary>
		HcsName,
		/// <summary> HcsUpdatedBy. </summary>
		HcsUpdatedBy,
		/// <summary> HcsUpdatedOn. </summary>
		HcsUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// This index covers 26 fields drawn from several prefixes (Crw, Hrd, Rnk, Set). The position
	/// of each follows only its alphabetical place, so CrwId is 4 while HrdId, this row's own key,
	/// is 14.
	/// </summary>
	public enum CRWHobReportDataFieldIndex
	{
		/// <summary> CcaId. </summary>
		CcaId,
		/// <summary> CrwDob. </summary>
		CrwDob,
		/// <summary> CrwForeName. </summary>
		CrwForeName,
		/// <summary> CrwGender. </summary>
		CrwGender,
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> CrwMiddleNames. </summary>
		CrwMiddleNames,
		/// <summary> CrwPid. </summary>
		CrwPid,
		/// <summary> CrwSurname. </summary>
		CrwSurname,
		/// <summary> CssId. </summary>
		CssId,
		/// <summary> HcsId. </summary>
		HcsId,
		/// <summary> HdsId. </summary>
		HdsId,
		/// <summary> HrdCancelled. </summary>
		HrdCancelled,
		/// <summary> HrdCreatedBy. </summary>
		HrdCreatedBy,
		/// <summary> HrdCreatedOn. </summary>
		HrdCreatedOn,
		/// <summary> HrdId. </summary>
		HrdId,
		/// <summary> HrdOnSigner. </summary>
		HrdOnSigner,
		/// <summary> HrdUpdatedBy. </summary>
		HrdUpdatedBy,
		/// <summary> HrdUpdatedOn. </summary>
		HrdUpdatedOn,
		/// <summary> HrpId. </summary>
		HrpId,
		/// <summary> RnkDescription. </summary>
		RnkDescription,
		/// <summary> RnkId. </summary>
		RnkId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetEndDate. </summary>
		SetEndDate,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary> SetStartDate. </summary>
		SetStartDate,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 26, so the last real field, VesId, is 25.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Same layout and count as CRWHobReportDataCrewStatusFieldIndex, with the Hds prefix in place
	/// of Hcs.
	/// </summary>
	public enum CRWHobReportDataReportStatusFieldIndex
	{
		/// <summary> HdsActive. </summary>
		HdsActive,
		/// <summary> HdsCreatedBy. </summary>
		HdsCreatedBy,
		/// <summary> HdsCreatedOn. </summary>
		HdsCreatedOn,
		/// <summary> HdsId. </summary>
		HdsId,
		/// <summary> HdsName. </summary>
		HdsName,
		/// <summary> HdsUpdatedBy. </summary>
		HdsUpdatedBy,
		/// <summary> HdsUpdatedOn. </summary>
		HdsUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// HrsDefault falls between HrsCreatedOn and HrsId, which puts HrsId at 4 instead of 3 as in
	/// the two status enums above.
	/// </summary>
	public enum CRWHobReportStatusFieldIndex
	{
		/// <summary> HrsActive. </summary>
		HrsActive,
		/// <summary> HrsCreatedBy. </summary>
		HrsCreatedBy,
		/// <summary> HrsCreatedOn. </summary>
		HrsCreatedOn,
		/// <summary> HrsDefault. </summary>
		HrsDefault,
		/// <summary> HrsId. </summary>
		HrsId,
		/// <summary> HrsName. </summary>
		HrsName,
		/// <summary> HrsUpdatedBy. </summary>
		HrsUpdatedBy,
		/// <summary> HrsUpdatedOn. </summary>
		HrsUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// With no CreatedBy or CreatedOn member, this enum has 7 fields, and Rowguid is 6.
	/// </summary>
	public enum CRWLanguageTypesFieldIndex
	{
		/// <summary> LanApplicant. </summary>
		LanApplicant,
		/// <summary> LanDescription. </summary>
		LanDescription,
		/// <summary> LanId. </summary>
		LanId,
		/// <summary> LanShortCode. </summary>
		LanShortCode,
		/// <summary> LanUpdatedBy. </summary>
		LanUpdatedBy,
		/// <summary> LanUpdatedOn. </summary>
		LanUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// This is the widest index in the file. The currency ids, amounts and exchange-rate fields
	/// keep their alphabetical order, so related values such as ObaAccountAmount and
	/// ObaExRateAccountToBase are not adjacent. Do not assume that neighbouring positions are
	/// related.
	/// </summary>
	public enum CRWOBAccountDetailFieldIndex
	{
		/// <summary> AccId. </summary>
		AccId,
		/// <summary> AliIdAllotmentReason. </summary>
		AliIdAllotmentReason,
		/// <summary> AliIdAllotmentType. </summary>
		AliIdAllotmentType,
		/// <summary> CalId. </summary>
		CalId,
		/// <summary> CmpId. </summary>
		CmpId,
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> CurIdAccount. </summary>
		CurIdAccount,
		/// <summary> CurIdBase. </summary>
		CurIdBase,
		/// <summary> CurIdCoylocal. </summary>
		CurIdCoylocal,
		/// <summary> CurIdInput. </summary>
		CurIdInput,
		/// <summary> GltId. </summary>
		GltId,
		/// <summary> GltVoucher. </summary>
		GltVoucher,
		/// <summary> OahId. </summary>
		OahId,
		/// <summary> ObaAccountAmount. </summary>
		ObaAccountAmount,
		/// <summary> ObaAmountBase. </summary>
		ObaAmountBase,
		/// <summary> ObaAmountBaseEuro. </summary>
		ObaAmountBaseEuro,
		/// <summary> ObaAmountBaseUsd. </summary>
		ObaAmountBaseUsd,
		/// <summary> ObaCoylocalAmount. </summary>
		ObaCoylocalAmount,
		/// <summary> ObaCreatedBy. </summary>
		ObaCreatedBy,
		/// <summary> ObaCreatedOn. </summary>
		ObaCreatedOn,
		/// <summary> ObaCrewIsLeaver. </summary>
		ObaCrewIsLeaver,
		/// <summary> ObaCrewStaticValue. </summary>
		ObaCrewStaticValue,
		/// <summary> ObaDateTran. </summary>
		ObaDateTran,
		/// <summary> ObaDeleted. </summary>
		ObaDeleted,
		/// <summary> ObaExRateAccountToBase. </summary>
		ObaExRateAccountToBase,
		/// <summary> ObaExRateAccountToCoylocal. </summary>
		ObaExRateAccountToCoylocal,
		/// <summary> ObaExRateAccountToEuro. </summary>
		ObaExRateAccountToEuro,
		/// <summary> ObaExRateAccountToUsd. </summary>
		ObaExRateAccountToUsd,
		/// <summary> ObaExRateInputToAccount. </summary>
		ObaExRateInputToAccount,
		/// <summary> ObaGratuitiesItemDesc. </summary>
		ObaGratuitiesItemDesc,
		/// <summary> ObaGratuitiesNoOfOfficials. </summary>
		ObaGratuitiesNoOfOfficials,
		/// <summary> ObaGratuitiesReason. </summary>
		ObaGratuitiesReason,
		/// <summary> ObaGratuitiesToWhom. </summary>
		ObaGratuitiesToWhom,
		/// <summary> ObaId. </summary>
		ObaId,
		/// <summary> ObaInputAmount. </summary>
		ObaInputAmount,
		/// <summary> ObaIsAddedBySeafarer. </summary>
		ObaIsAddedBySeafarer,
		/// <summary> ObaIsAddedToPayroll. </summary>
		ObaIsAddedToPayroll,
		/// <summary> ObaPaidInCash. </summary>
		ObaPaidInCash,
		/// <summary> ObaRecordNumber. </summary>
		ObaRecordNumber,
		/// <summary> ObaRemarks. </summary>
		ObaRemarks,
		/// <summary> ObaRequiredDate. </summary>
		ObaRequiredDate,
		/// <summary> ObaUpdatedBy. </summary>
		ObaUpdatedBy,
		/// <summary> ObaUpdatedOn. </summary>
		ObaUpdatedOn,
		/// <summary> ObaValidationErrorForPayroll. </summary>
		ObaValidationErrorForPayroll,
		/// <summary> OblIdGratuitiesType. </summary>
		OblIdGratuitiesType,
		/// <summary> OblIdTransactionStatus. </summary>
		OblIdTransactionStatus,
		/// <summary> OblIdTransactionType. </summary>
		OblIdTransactionType,
		/// <summary> PsnId. </summary>
		PsnId,
		/// <summary> PtrId. </summary>
		PtrId,
		/// <summary> RefAccountDetailId. </summary>
		RefAccountDetailId,
		/// <summary> RefAccountHeaderId. </summary>
		RefAccountHeaderId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary>
		/// One past SetId, the last of the alphabetically ordered fields above.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Holds 20 fields in alphabetical order, from CoyId at 0 to WelnerenId at 19.
	/// </summary>
	public enum CRWOBAccountHeaderFieldIndex
	{
		/// <summary> CoyId. </summary>
		CoyId,
		/// <summary> CurId. </summary>
		CurId,
		/// <summary> OahApprovalRemark. </summary>
		OahApprovalRemark,
		/// <summary> OahClosingAmount. </summary>
		OahClosingAmount,
		/// <summary> OahCreatedBy. </summary>
		OahCreatedBy,
		/// <summary> OahCreatedOn. </summary>
		OahCreatedOn,
		/// <summary> OahFromDate. </summary>
		OahFromDate,
		/// <summary> OahGltVoucher. </summary>
		OahGltVoucher,
		/// <summary> OahId. </summary>
		OahId,
		/// <summary> OahOpeningAmount. </summary>
		OahOpeningAmount,
		/// <summary> OahToDate. </summary>
		OahToDate,
		/// <summary> OahUpdatedBy. </summary>
		OahUpdatedBy,
		/// <summary> OahUpdatedOn. </summary>
		OahUpdatedOn,
		/// <summary> OblIdAccountType. </summary>
		OblIdAccountType,
		/// <summary> OblIdApprovalStatus. </summary>
		OblIdApprovalStatus,
		/// <summary> OblIdStatus. </summary>
		OblIdStatus,
		/// <summary> OphId. </summary>
		OphId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary> WelnerenId. </summary>
		WelnerenId,
		/// <summary>
		/// Equals 20.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 13 fields. OamSortOrder is an ordinary field position like the others and has no
	/// effect on enum values.
	/// </summary>
	public enum CRWOBAccountTransactionMappingFieldIndex
	{
		/// <summary> OamCreatedBy. </summary>
		OamCreatedBy,
		/// <summary> OamCreatedOn. </summary>
		OamCreatedOn,
		/// <summary> OamDeleted. </summary>
		OamDeleted,
		/// <summary> OamId. </summary>
		OamId,
		/// <summary> OamIsReceiptType. </summary>
		OamIsReceiptType,
		/// <summary> OamMessage. </summary>
		OamMessage,
		/// <summary> OamSortOrder. </summary>
		OamSortOrder,
		/// <summary> OamUpdatedBy. </summary>
		OamUpdatedBy,
		/// <summary> OamUpdatedOn. </summary>
		OamUpdatedOn,
		/// <summary> OblIdAccountType. </summary>
		OblIdAccountType,
		/// <summary> OblIdTransactionType. </summary>
		OblIdTransactionType,
		/// <summary> PsnId. </summary>
		PsnId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Holds 13 fields, and CrwId and CrwIdTp take separate positions, 9 and 10.
	/// </summary>
	public enum CRWOBAppraisalCommentsDetailFieldIndex
	{
		/// <summary> ActId. </summary>
		ActId,
		/// <summary> CadCreatedBy. </summary>
		CadCreatedBy,
		/// <summary> CadCreatedOn. </summary>
		CadCreatedOn,
		/// <summary> CadDescription. </summary>
		CadDescription,
		/// <summary> CadId. </summary>
		CadId,
		/// <summary> CadIsDeleted. </summary>
		CadIsDeleted,
		/// <summary> CadUpdatedBy. </summary>
		CadUpdatedBy,
		/// <summary> CadUpdatedOn. </summary>
		CadUpdatedOn,
		/// <summary> CahId. </summary>
		CahId,
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> CrwIdTp. </summary>
		CrwIdTp,
		/// <summary> RnkId. </summary>
		RnkId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 13.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Field names are kept exactly as spelled, including CahApparisalSource and
	/// CahIsAgreedBySeaferer. Renaming a member changes every reference to it, though its numeric
	/// position stays the same while the order is unchanged.
	/// </summary>
	public enum CRWOBAppraisalFieldIndex
	{
		/// <summary> AalIdAppraisalConfirmationType. </summary>
		AalIdAppraisalConfirmationType,
		/// <summary> AalIdAppraisalType. </summary>
		AalIdAppraisalType,
		/// <summary> AalIdStatus. </summary>
		AalIdStatus,
		/// <summary> AfmId. </summary>
		AfmId,
		/// <summary> AprId. </summary>
		AprId,
		/// <summary> CahApparisalSource. </summary>
		CahApparisalSource,
		/// <summary> CahAppraiseeComment. </summary>
		CahAppraiseeComment,
		/// <summary> CahCreatedBy. </summary>
		CahCreatedBy,
		/// <summary> CahCreatedOn. </summary>
		CahCreatedOn,
		/// <summary> CahId. </summary>
		CahId,
		/// <summary> CahIsAgreedBySeaferer. </summary>
		CahIsAgreedBySeaferer,
		/// <summary> CahIsConsiderForPromotion. </summary>
		CahIsConsiderForPromotion,
		/// <summary> CahIsDeleted. </summary>
		CahIsDeleted,
		/// <summary> CahIsSelfAppraisal. </summary>
		CahIsSelfAppraisal,
		/// <summary> CahMasterComment. </summary>
		CahMasterComment,
		/// <summary> CahReportDate. </summary>
		CahReportDate,
		/// <summary> CahReviewedBy. </summary>
		CahReviewedBy,
		/// <summary> CahReviewedOn. </summary>
		CahReviewedOn,
		/// <summary> CahReviewEndDate. </summary>
		CahReviewEndDate,
		/// <summary> CahReviewerComment. </summary>
		CahReviewerComment,
		/// <summary> CahReviewStartDate. </summary>
		CahReviewStartDate,
		/// <summary> CahSeafarerAgreedOnDateTimeUtc. </summary>
		CahSeafarerAgreedOnDateTimeUtc,
		/// <summary> CahSeafarerAgreedOnMetaData. </summary>
		CahSeafarerAgreedOnMetaData,
		/// <summary> CahSubmittedToOfficeDateUtc. </summary>
		CahSubmittedToOfficeDateUtc,
		/// <summary> CahSubmittedToOfficeUser. </summary>
		CahSubmittedToOfficeUser,
		/// <summary> CahSuperintendentId. </summary>
		CahSuperintendentId,
		/// <summary> CahUpdatedBy. </summary>
		CahUpdatedBy,
		/// <summary> CahUpdatedOn. </summary>
		CahUpdatedOn,
		/// <summary> CrwIdAppraisee. </summary>
		CrwIdAppraisee,
		/// <summary> CrwIdAppraiser. </summary>
		CrwIdAppraiser,
		/// <summary> CrwIdSubmittedBy. </summary>
		CrwIdSubmittedBy,
		/// <summary> CrwIdTpAppraiser. </summary>
		CrwIdTpAppraiser,
		/// <summary> CrwIdTpSubmittedBy. </summary>
		CrwIdTpSubmittedBy,
		/// <summary> RnkIdAppraisee. </summary>
		RnkIdAppraisee,
		/// <summary> RnkIdAppraiser. </summary>
		RnkIdAppraiser,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetIdAppraisee. </summary>
		SetIdAppraisee,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// One past VesId, the last appraisal field.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Equals 10, with AidId at 0 and Rowguid at 9.
	/// </summary>
	public enum CRWOBAppraisalItemFieldIndex
	{
		/// <summary> AidId. </summary>
		AidId,
		/// <summary> CahId. </summary>
		CahId,
		/// <summary> CaiComments. </summary>
		CaiComments,
		/// <summary> CaiCreatedBy. </summary>
		CaiCreatedBy,
		/// <summary> CaiCreatedOn. </summary>
		CaiCreatedOn,
		/// <summary> CaiId. </summary>
		CaiId,
		/// <summary> CaiIsDeleted. </summary>
		CaiIsDeleted,
		/// <summary> CaiUpdatedBy. </summary>
		CaiUpdatedBy,
		/// <summary> CaiUpdatedOn. </summary>
		CaiUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		AmountOfFields
	}

	/// <summary>
	/// Holds 11 fields, and OblId is 4.
	/// </summary>
	public enum CRWOBAttributeLookupFieldIndex
	{
		/// <summary> OblCreatedBy. </summary>
		OblCreatedBy,
		/// <summary> OblCreatedOn. </summary>
		OblCreatedOn,
		/// <summary> OblDeleted. </summary>
		OblDeleted,
		/// <summary> OblDescription. </summary>
		OblDescription,
		/// <summary> OblId. </summary>
		OblId,
		/// <summary> OblLookupCode. </summary>
		OblLookupCode,
		/// <summary> OblName. </summary>
		OblName,
		/// <summary> OblSortOrder. </summary>
		OblSortOrder,
		/// <summary> OblUpdatedBy. </summary>
		OblUpdatedBy,
		/// <summary> OblUpdatedOn. </summary>
		OblUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Several members share the Obl prefix with CRWOBAttributeLookupFieldIndex but belong to a
	/// separate type, so OblId here is 5 while the lookup's OblId is 4. Never mix the values across
	/// the two enums.
	/// </summary>
	public enum CRWOBAuditEventLogFieldIndex
	{
		/// <summary> OahId. </summary>
		OahId,
		/// <summary> ObaId. </summary>
		ObaId,
		/// <summary> OblCreatedBy. </summary>
		OblCreatedBy,
		/// <summary> OblCreatedOn. </summary>
		OblCreatedOn,
		/// <summary> OblDescription. </summary>
		OblDescription,
		/// <summary> OblId. </summary>
		OblId,
		/// <summary> OblIdTable. </summary>
		OblIdTable,
		/// <summary> OblNewValue. </summary>
		OblNewValue,
		/// <summary> OblOldValue. </summary>
		OblOldValue,
		/// <summary> OblPrimKey. </summary>
		OblPrimKey,
		/// <summary> OblUpdatedBy. </summary>
		OblUpdatedBy,
		/// <summary> OblUpdatedOn. </summary>
		OblUpdatedOn,
		/// <summary> OblUpdatedOnUtc. </summary>
		OblUpdatedOnUtc,
		/// <summary> ObtId. </summary>
		ObtId,
		/// <summary> RoleIndetifier. </summary>
		RoleIndetifier,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 17.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 7 fields, so ObtId is 2.
	/// </summary>
	public enum CRWOBAuditEventTypeFieldIndex
	{
		/// <summary> ObtCreatedBy. </summary>
		ObtCreatedBy,
		/// <summary> ObtCreatedOn. </summary>
		ObtCreatedOn,
		/// <summary> ObtId. </summary>
		ObtId,
		/// <summary> ObtName. </summary>
		ObtName,
		/// <summary> ObtUpdatedBy. </summary>
		ObtUpdatedBy,
		/// <summary> ObtUpdatedOn. </summary>
		ObtUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 7.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Unlike the table enums, these members are not alphabetical: TotalRecords comes first and the
	/// rest follow their own order. Positions follow declaration order alone, so reordering must
	/// match the projection's column order.
	/// </summary>
	public enum CRWOBAvailableBerthToAddInTeamProjectionFieldIndex
	{
		/// <summary> TotalRecords. </summary>
		TotalRecords,
		/// <summary> SvlId. </summary>
		SvlId,
		/// <summary> RankId. </summary>
		RankId,
		/// <summary> RankShortCode. </summary>
		RankShortCode,
		/// <summary> RankDescription. </summary>
		RankDescription,
		/// <summary> RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary> DepartmentId. </summary>
		DepartmentId,
		/// <summary> DepartmentShortCode. </summary>
		DepartmentShortCode,
		/// <summary> DepartmentName. </summary>
		DepartmentName,
		/// <summary> JobCode. </summary>
		JobCode,
		/// <summary> CostCenter. </summary>
		CostCenter,
		/// <summary> NatId. </summary>
		NatId,
		/// <summary> NationDescription. </summary>
		NationDescription,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary> CrewId. </summary>
		CrewId,
		/// <summary> CrewIdTemp. </summary>
		CrewIdTemp,
		/// <summary> FirstName. </summary>
		FirstName,
		/// <summary> LastName. </summary>
		LastName,
		/// <summary> SignOnDate. </summary>
		SignOnDate,
		/// <summary> SignOffDate. </summary>
		SignOffDate,
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> CtdId. </summary>
		CtdId,
		/// <summary> TcdId. </summary>
		TcdId,
		/// <summary> AssignedTeamName. </summary>
		AssignedTeamName,
		/// <summary>
		/// Equals 24, with AssignedTeamName the last real field at 23.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds a single field at position 0.
	/// </summary>
	public enum CRWOBCrewAllotmentDetailProjectionFieldIndex
	{
		/// <summary> CrewAllotmentDetail. </summary>
		CrewAllotmentDetail,
		/// <summary>
		/// Equals 1.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 12 fields, alphabetical from CmrCreatedBy to SetIdReviewer.
	/// </summary>
	public enum CRWOBCrewMidTermReviewFieldIndex
	{
		/// <summary> CmrCreatedBy. </summary>
		CmrCreatedBy,
		/// <summary> CmrCreatedOn. </summary>
		CmrCreatedOn,
		/// <summary> CmrId. </summary>
		CmrId,
		/// <summary> CmrIsDeleted. </summary>
		CmrIsDeleted,
		/// <summary> CmrNotes. </summary>
		CmrNotes,
		/// <summary> CmrReviewDate. </summary>
		CmrReviewDate,
		/// <summary> CmrUpdatedBy. </summary>
		CmrUpdatedBy,
		/// <summary> CmrUpdatedOn. </summary>
		CmrUpdatedOn,
		/// <summary> CrwIdReviewer. </summary>
		CrwIdReviewer,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetIdReviewee. </summary>
		SetIdReviewee,
		/// <summary> SetIdReviewer. </summary>
		SetIdReviewer,
		/// <summary>
		/// Equals 12.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Holds 15 fields, and CojId is 6.
	/// </summary>
	public enum CRWOBCrewObjectivesFieldIndex
	{
		/// <summary> AalIdStatus. </summary>
		AalIdStatus,
		/// <summary> CahId. </summary>
		CahId,
		/// <summary> CojCreatedBy. </summary>
		CojCreatedBy,
		/// <summary> CojCreatedOn. </summary>
		CojCreatedOn,
		/// <summary> CojDescription. </summary>
		CojDescription,
		/// <summary> CojDueDate. </summary>
		CojDueDate,
		/// <summary> CojId. </summary>
		CojId,
		/// <summary> CojIsAgreed. </summary>
		CojIsAgreed,
		/// <summary> CojIsDeleted. </summary>
		CojIsDeleted,
		/// <summary> CojSourceTypeId. </summary>
		CojSourceTypeId,
		/// <summary> CojUpdatedBy. </summary>
		CojUpdatedBy,
		/// <summary> CojUpdatedOn. </summary>
		CojUpdatedOn,
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary>
		/// Equals 15.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 14 fields. AalIdReviewedBy sorts first and so takes position 0.
	/// </summary>
	public enum CRWOBCrewObjectivesHistoryFieldIndex
	{
		/// <summary> AalIdReviewedBy. </summary>
		AalIdReviewedBy,
		/// <summary> CohCreatedBy. </summary>
		CohCreatedBy,
		/// <summary> CohCreatedOn. </summary>
		CohCreatedOn,
		/// <summary> CohId. </summary>
		CohId,
		/// <summary> CohIsDeleted. </summary>
		CohIsDeleted,
		/// <summary> CohNotes. </summary>
		CohNotes,
		/// <summary> CohReviewDate. </summary>
		CohReviewDate,
		/// <summary> CohReviewedBy. </summary>
		CohReviewedBy,
		/// <summary> CohSupdtUsrId. </summary>
		CohSupdtUsrId,
		/// <summary> CohUpdatedBy. </summary>
		CohUpdatedBy,
		/// <summary> CohUpdatedOn. </summary>
		CohUpdatedOn,
		/// <summary> CojId. </summary>
		CojId,
		/// <summary> CrwIdReviewBy. </summary>
		CrwIdReviewBy,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 14.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Field names keep the Breifing spelling where it appears, while RnkIdBriefingBy does not. The
	/// two spellings are separate members.
	/// </summary>
	public enum CRWOBJoiningBriefFieldIndex
	{
		/// <summary> AalIdReviewedBy. </summary>
		AalIdReviewedBy,
		/// <summary> CjbAttendanceType. </summary>
		CjbAttendanceType,
		/// <summary> CjbBreifingByName. </summary>
		CjbBreifingByName,
		/// <summary> CjbBreifingDate. </summary>
		CjbBreifingDate,
		/// <summary> CjbCreatedBy. </summary>
		CjbCreatedBy,
		/// <summary> CjbCreatedOn. </summary>
		CjbCreatedOn,
		/// <summary> CjbId. </summary>
		CjbId,
		/// <summary> CjbIsAddedInOffice. </summary>
		CjbIsAddedInOffice,
		/// <summary> CjbIsDeleted. </summary>
		CjbIsDeleted,
		/// <summary> CjbIsVcmsdiscussed. </summary>
		CjbIsVcmsdiscussed,
		/// <summary> CjbNotes. </summary>
		CjbNotes,
		/// <summary> CjbSubTypeId. </summary>
		CjbSubTypeId,
		/// <summary> CjbSupdtUsrId. </summary>
		CjbSupdtUsrId,
		/// <summary> CjbTypeId. </summary>
		CjbTypeId,
		/// <summary> CjbUpdatedBy. </summary>
		CjbUpdatedBy,
		/// <summary> CjbUpdatedOn. </summary>
		CjbUpdatedOn,
		/// <summary> CrwIdBreifingBy. </summary>
		CrwIdBreifingBy,
		/// <summary> RnkIdBriefingBy. </summary>
		RnkIdBriefingBy,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary>
		/// Equals 20.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 9 fields, and the two keys it maps, CjbId and CojId, are 6 and 7.
	/// </summary>
	public enum CRWOBJoiningBriefObjectivesMappingFieldIndex
	{
		/// <summary> CboCreatedBy. </summary>
		CboCreatedBy,
		/// <summary> CboCreatedOn. </summary>
		CboCreatedOn,
		/// <summary> CboId. </summary>
		CboId,
		/// <summary> CboIsDeleted. </summary>
		CboIsDeleted,
		/// <summary> CboUpdatedBy. </summary>
		CboUpdatedBy,
		/// <summary> CboUpdatedOn. </summary>
		CboUpdatedOn,
		/// <summary> CjbId. </summary>
		CjbId,
		/// <summary> CojId. </summary>
		CojId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 9.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Declaration order is kept as is. TotalRecords is 0 and TotalRecords1 is 4 as two distinct
	/// members. From SvlId onward the members match the first 19 of
	/// CRWOBAvailableBerthToAddInTeamProjectionFieldIndex, but they are offset by 4 positions, so
	/// the numeric values differ.
	/// </summary>
	public enum CRWOBMappedCrewMemberDetailProjectionFieldIndex
	{
		/// <summary> TotalRecords. </summary>
		TotalRecords,
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> ParentCthId. </summary>
		ParentCthId,
		/// <summary> TeamName. </summary>
		TeamName,
		/// <summary> TotalRecords1. </summary>
		TotalRecords1,
		/// <summary> SvlId. </summary>
		SvlId,
		/// <summary> RankId. </summary>
		RankId,
		/// <summary> RankShortCode. </summary>
		RankShortCode,
		/// <summary> RankDescription. </summary>
		RankDescription,
		/// <summary> RankSequenceNumber. </summary>
		RankSequenceNumber,
		/// <summary> DepartmentId. </summary>
		DepartmentId,
		/// <summary> DepartmentShortCode. </summary>
		DepartmentShortCode,
		/// <summary> DepartmentName. </summary>
		DepartmentName,
		/// <summary> JobCode. </summary>
		JobCode,
		/// <summary> CostCenter. </summary>
		CostCenter,
		/// <summary> NatId. </summary>
		NatId,
		/// <summary> NationDescription. </summary>
		NationDescription,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary> CrewId. </summary>
		CrewId,
		/// <summary> CrewIdTemp. </summary>
		CrewIdTemp,
		/// <summary> FirstName. </summary>
		FirstName,
		/// <summary> LastName. </summary>
		LastName,
		/// <summary> SignOnDate. </summary>
		SignOnDate,
		/// <summary> SignOffDate. </summary>
		SignOffDate,
		/// <summary> CtdId. </summary>
		CtdId,
		/// <summary> TcdId. </summary>
		TcdId,
		/// <summary>
		/// Equals 26: 5 leading members, 19 shared berth fields and CtdId and TcdId.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// The Tbl-prefixed flags sort after the Tba members, so they take positions 10 to 13 rather
	/// than sitting beside TbaIsAppraiser.
	/// </summary>
	public enum CRWOBTeamBerthAccessFieldIndex
	{
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SvlId. </summary>
		SvlId,
		/// <summary> TbaCreatedBy. </summary>
		TbaCreatedBy,
		/// <summary> TbaCreatedOn. </summary>
		TbaCreatedOn,
		/// <summary> TbaId. </summary>
		TbaId,
		/// <summary> TbaIsAppraiser. </summary>
		TbaIsAppraiser,
		/// <summary> TbaIsDeleted. </summary>
		TbaIsDeleted,
		/// <summary> TbaUpdatedBy. </summary>
		TbaUpdatedBy,
		/// <summary> TbaUpdatedOn. </summary>
		TbaUpdatedOn,
		/// <summary> TblIsApprover. </summary>
		TblIsApprover,
		/// <summary> TblIsSignOff. </summary>
		TblIsSignOff,
		/// <summary> TblWkrapprover. </summary>
		TblWkrapprover,
		/// <summary> TblWkrdataAdmin. </summary>
		TblWkrdataAdmin,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 15.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 14 fields, and TcdId is 10.
	/// </summary>
	public enum CRWOBTeamCrewDetailFieldIndex
	{
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> CrwIdTp. </summary>
		CrwIdTp,
		/// <summary> CtdId. </summary>
		CtdId,
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SetId. </summary>
		SetId,
		/// <summary> TcdActive. </summary>
		TcdActive,
		/// <summary> TcdCreatedBy. </summary>
		TcdCreatedBy,
		/// <summary> TcdCreatedOn. </summary>
		TcdCreatedOn,
		/// <summary> TcdDescription. </summary>
		TcdDescription,
		/// <summary> TcdId. </summary>
		TcdId,
		/// <summary> TcdUpdatedBy. </summary>
		TcdUpdatedBy,
		/// <summary> TcdUpdatedOn. </summary>
		TcdUpdatedOn,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 14.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Holds 11 fields, and CtdId is 3.
	/// </summary>
	public enum CRWOBTeamDetailFieldIndex
	{
		/// <summary> CtdActive. </summary>
		CtdActive,
		/// <summary> CtdCreatedBy. </summary>
		CtdCreatedBy,
		/// <summary> CtdCreatedOn. </summary>
		CtdCreatedOn,
		/// <summary> CtdId. </summary>
		CtdId,
		/// <summary> CtdSequence. </summary>
		CtdSequence,
		/// <summary> CtdUpdatedBy. </summary>
		CtdUpdatedBy,
		/// <summary> CtdUpdatedOn. </summary>
		CtdUpdatedOn,
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SvlId. </summary>
		SvlId,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// CthIdParent sits right after CthId at 5. Both are plain positions here, and nothing in the
	/// enum constrains the hierarchy.
	/// </summary>
	public enum CRWOBTeamHierarchyFieldIndex
	{
		/// <summary> CthActive. </summary>
		CthActive,
		/// <summary> CthCreatedBy. </summary>
		CthCreatedBy,
		/// <summary> CthCreatedOn. </summary>
		CthCreatedOn,
		/// <summary> CthDescription. </summary>
		CthDescription,
		/// <summary> CthId. </summary>
		CthId,
		/// <summary> CthIdParent. </summary>
		CthIdParent,
		/// <summary> CthTeamLevel. </summary>
		CthTeamLevel,
		/// <summary> CthTeamName. </summary>
		CthTeamName,
		/// <summary> CthTeamSequenceNo. </summary>
		CthTeamSequenceNo,
		/// <summary> CthUpdatedBy. </summary>
		CthUpdatedBy,
		/// <summary> CthUpdatedOn. </summary>
		CthUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 13.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 13 fields, and OtaId is 8.
	/// </summary>
	public enum CRWOBTransactionAccountCodeMappingFieldIndex
	{
		/// <summary> ChdId. </summary>
		ChdId,
		/// <summary> ChhId. </summary>
		ChhId,
		/// <summary> CoyId. </summary>
		CoyId,
		/// <summary> JrnType. </summary>
		JrnType,
		/// <summary> OblIdTransactionType. </summary>
		OblIdTransactionType,
		/// <summary> OtaCreatedBy. </summary>
		OtaCreatedBy,
		/// <summary> OtaCreatedOn. </summary>
		OtaCreatedOn,
		/// <summary> OtaDeleted. </summary>
		OtaDeleted,
		/// <summary> OtaId. </summary>
		OtaId,
		/// <summary> OtaSplitTransaction. </summary>
		OtaSplitTransaction,
		/// <summary> OtaUpdatedBy. </summary>
		OtaUpdatedBy,
		/// <summary> OtaUpdatedOn. </summary>
		OtaUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 13.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 11 fields, and OvtId is 5.
	/// </summary>
	public enum CRWOBVesselTransactionMappingFieldIndex
	{
		/// <summary> OblIdAccountType. </summary>
		OblIdAccountType,
		/// <summary> OblIdTransactionType. </summary>
		OblIdTransactionType,
		/// <summary> OvtCreatedBy. </summary>
		OvtCreatedBy,
		/// <summary> OvtCreatedOn. </summary>
		OvtCreatedOn,
		/// <summary> OvtDeleted. </summary>
		OvtDeleted,
		/// <summary> OvtId. </summary>
		OvtId,
		/// <summary> OvtSortOrder. </summary>
		OvtSortOrder,
		/// <summary> OvtUpdatedBy. </summary>
		OvtUpdatedBy,
		/// <summary> OvtUpdatedOn. </summary>
		OvtUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Non-alphabetical declaration order, with Id at 0 and ParentId at 1. These positions follow
	/// the result columns as declared.
	/// </summary>
	public enum CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex
	{
		/// <summary> Id. </summary>
		Id,
		/// <summary> ParentId. </summary>
		ParentId,
		/// <summary> Description. </summary>
		Description,
		/// <summary> BerthsCount. </summary>
		BerthsCount,
		/// <summary> SlotsCount. </summary>
		SlotsCount,
		/// <summary> SlvId. </summary>
		SlvId,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary> CplId. </summary>
		CplId,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 20 fields in alphabetical order, and CrfId is 8.
	/// </summary>
	public enum CRWPersonalDetailsForeignFieldIndex
	{
		/// <summary> CntId. </summary>
		CntId,
		/// <summary> CrfCancelled. </summary>
		CrfCancelled,
		/// <summary> CrfCountry. </summary>
		CrfCountry,
		/// <summary> CrfCreatedBy. </summary>
		CrfCreatedBy,
		/// <summary> CrfCreatedOn. </summary>
		CrfCreatedOn,
		/// <summary> CrfEyeColor. </summary>
		CrfEyeColor,
		/// <summary> CrfForeName. </summary>
		CrfForeName,
		/// <summary> CrfHeight. </summary>
		CrfHeight,
		/// <summary> CrfId. </summary>
		CrfId,
		/// <summary> CrfMarks. </summary>
		CrfMarks,
		/// <summary> CrfMiddleName. </summary>
		CrfMiddleName,
		/// <summary> CrfRank. </summary>
		CrfRank,
		/// <summary> CrfRegion. </summary>
		CrfRegion,
		/// <summary> CrfSurName. </summary>
		CrfSurName,
		/// <summary> CrfTown. </summary>
		CrfTown,
		/// <summary> CrfUpdatedBy. </summary>
		CrfUpdatedBy,
		/// <summary> CrfUpdatedOn. </summary>
		CrfUpdatedOn,
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> LanId. </summary>
		LanId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 20.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds eight count fields in declared order, not alphabetical.
	/// </summary>
	public enum CRWPlanningPoolSummaryByIdProjectionFieldIndex
	{
		/// <summary> VesCount. </summary>
		VesCount,
		/// <summary> CrewInPoolCount. </summary>
		CrewInPoolCount,
		/// <summary> CrewOnboardCount. </summary>
		CrewOnboardCount,
		/// <summary> CrewOnshoreCount. </summary>
		CrewOnshoreCount,
		/// <summary> CrewPlannedCount. </summary>
		CrewPlannedCount,
		/// <summary> CrewUnplannedCount. </summary>
		CrewUnplannedCount,
		/// <summary> EscalatedCount. </summary>
		EscalatedCount,
		/// <summary> CrewAssignedToOtherTeamCount. </summary>
		CrewAssignedToOtherTeamCount,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// CtkIssuedBy keeps its Ctk prefix and so sorts before every Ctl member, at position 1.
	/// </summary>
	public enum CRWSalaryTransferLetterDetailFieldIndex
	{
		/// <summary> CalId. </summary>
		CalId,
		/// <summary> CtkIssuedBy. </summary>
		CtkIssuedBy,
		/// <summary> CtlCancelled. </summary>
		CtlCancelled,
		/// <summary> CtlCreatedBy. </summary>
		CtlCreatedBy,
		/// <summary> CtlCreatedOn. </summary>
		CtlCreatedOn,
		/// <summary> CtlExpiryDate. </summary>
		CtlExpiryDate,
		/// <summary> CtlId. </summary>
		CtlId,
		/// <summary> CtlIssuedDate. </summary>
		CtlIssuedDate,
		/// <summary> CtlNocreceivedOn. </summary>
		CtlNocreceivedOn,
		/// <summary> CtlNotes. </summary>
		CtlNotes,
		/// <summary> CtlStatus. </summary>
		CtlStatus,
		/// <summary> CtlUpdatedBy. </summary>
		CtlUpdatedBy,
		/// <summary> CtlUpdatedOn. </summary>
		CtlUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 14.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Rowguid sorts first here, so it is 0 instead of last as in most tables.
	/// </summary>
	public enum CRWSeafarerNotificationCategoryFieldIndex
	{
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SncCreatedBy. </summary>
		SncCreatedBy,
		/// <summary> SncCreatedOn. </summary>
		SncCreatedOn,
		/// <summary> SncDescription. </summary>
		SncDescription,
		/// <summary> SncId. </summary>
		SncId,
		/// <summary> SncUpdatedBy. </summary>
		SncUpdatedBy,
		/// <summary> SncUpdatedOn. </summary>
		SncUpdatedOn,
		/// <summary>
		/// Equals 7.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Holds 24 fields. Webhook sorts after every Snh member and so is the last real field, at 23.
	/// </summary>
	public enum CRWSeafarerNotificationFieldIndex
	{
		/// <summary> CrwId. </summary>
		CrwId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SncId. </summary>
		SncId,
		/// <summary> SnhBody. </summary>
		SnhBody,
		/// <summary> SnhCreatedBy. </summary>
		SnhCreatedBy,
		/// <summary> SnhCreatedOn. </summary>
		SnhCreatedOn,
		/// <summary> SnhData. </summary>
		SnhData,
		/// <summary> SnhDeliveryEntityId. </summary>
		SnhDeliveryEntityId,
		/// <summary> SnhDeliveryEntityValue. </summary>
		SnhDeliveryEntityValue,
		/// <summary> SnhDeliveryErrorMessage. </summary>
		SnhDeliveryErrorMessage,
		/// <summary> SnhDeliverySentTime. </summary>
		SnhDeliverySentTime,
		/// <summary> SnhDeliveryType. </summary>
		SnhDeliveryType,
		/// <summary> SnhFkmatchedId. </summary>
		SnhFkmatchedId,
		/// <summary> SnhId. </summary>
		SnhId,
		/// <summary> SnhMatchedId. </summary>
		SnhMatchedId,
		/// <summary> SnhReadTime. </summary>
		SnhReadTime,
		/// <summary> SnhStatus. </summary>
		SnhStatus,
		/// <summary> SnhTableName. </summary>
		SnhTableName,
		/// <summary> SnhTimeStampUtc. </summary>
		SnhTimeStampUtc,
		/// <summary> SnhTitle. </summary>
		SnhTitle,
		/// <summary> SnhType. </summary>
		SnhType,
		/// <summary> SnhUpdatedBy. </summary>
		SnhUpdatedBy,
		/// <summary> SnhUpdatedOn. </summary>
		SnhUpdatedOn,
		/// <summary> Webhook. </summary>
		Webhook,
		/// <summary>
		/// Equals 24.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 8 fields and has no Rowguid member, so SnlId, the last one, is 7.
	/// </summary>
	public enum CRWSeafarerNotificationLogFieldIndex
	{
		/// <summary> SnhId. </summary>
		SnhId,
		/// <summary> SnlCreatedBy. </summary>
		SnlCreatedBy,
		/// <summary> SnlCreatedOn. </summary>
		SnlCreatedOn,
		/// <summary> SnlDeliveryEntityId. </summary>
		SnlDeliveryEntityId,
		/// <summary> SnlDeliveryEntityValue. </summary>
		SnlDeliveryEntityValue,
		/// <summary> SnlDeliveryType. </summary>
		SnlDeliveryType,
		/// <summary> SnlErrorMessage. </summary>
		SnlErrorMessage,
		/// <summary> SnlId. </summary>
		SnlId,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Declaration order is SetId, VesselName, VesselId, VesFlag, giving positions 0 to 3.
	/// </summary>
	public enum CRWVesselNameChangedHistoryProjectionFieldIndex
	{
		/// <summary> SetId. </summary>
		SetId,
		/// <summary> VesselName. </summary>
		VesselName,
		/// <summary> VesselId. </summary>
		VesselId,
		/// <summary> VesFlag. </summary>
		VesFlag,
		/// <summary>
		/// Equals 4.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Same members and order as CatalogueAuditLogEventTypeFieldIndex, so the numbers coincide.
	/// They are still separate types.
	/// </summary>
	public enum CatalogAuditLogEventTypeFieldIndex
	{
		/// <summary> CaeCreatedBy. </summary>
		CaeCreatedBy,
		/// <summary> CaeCreatedOn. </summary>
		CaeCreatedOn,
		/// <summary> CaeId. </summary>
		CaeId,
		/// <summary> CaeName. </summary>
		CaeName,
		/// <summary> CaeUpdatedBy. </summary>
		CaeUpdatedBy,
		/// <summary> CaeUpdatedOn. </summary>
		CaeUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 7.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Same members and order as CatalogueAuditLogFieldIndex, so the numeric values match one for
	/// one.
	/// </summary>
	public enum CatalogAuditLogFieldIndex
	{
		/// <summary> CaeId. </summary>
		CaeId,
		/// <summary> CalCreatedBy. </summary>
		CalCreatedBy,
		/// <summary> CalCreatedOn. </summary>
		CalCreatedOn,
		/// <summary> CalDescription. </summary>
		CalDescription,
		/// <summary> CalId. </summary>
		CalId,
		/// <summary> CalRoleIdentifier. </summary>
		CalRoleIdentifier,
		/// <summary> CalUpdatedBy. </summary>
		CalUpdatedBy,
		/// <summary> CalUpdatedOn. </summary>
		CalUpdatedOn,
		/// <summary> CalUpdatedUtc. </summary>
		CalUpdatedUtc,
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 9 fields, and CetId is 4.
	/// </summary>
	public enum CatalogEquipmentFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CetCreatedBy. </summary>
		CetCreatedBy,
		/// <summary> CetCreatedOn. </summary>
		CetCreatedOn,
		/// <summary> CetDeleted. </summary>
		CetDeleted,
		/// <summary> CetId. </summary>
		CetId,
		/// <summary> CetUpdatedBy. </summary>
		CetUpdatedBy,
		/// <summary> CetUpdatedOn. </summary>
		CetUpdatedOn,
		/// <summary> PtrId. </summary>
		PtrId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 9.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Audit members here carry no Cat prefix (CreatedBy, UpdatedOn), so they sort after every Cat
	/// member, from 15 onward.
	/// </summary>
	public enum CatalogHeaderFieldIndex
	{
		/// <summary> CatCatalogueUrl. </summary>
		CatCatalogueUrl,
		/// <summary> CatEquipmentName. </summary>
		CatEquipmentName,
		/// <summary> CatFromDate. </summary>
		CatFromDate,
		/// <summary> CatGoToMarketPlace. </summary>
		CatGoToMarketPlace,
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CatIsActive. </summary>
		CatIsActive,
		/// <summary> CatIsContract. </summary>
		CatIsContract,
		/// <summary> CatMaker. </summary>
		CatMaker,
		/// <summary> CatModel. </summary>
		CatModel,
		/// <summary> CatName. </summary>
		CatName,
		/// <summary> CatPtomcategoryId. </summary>
		CatPtomcategoryId,
		/// <summary> CatRepToAllVes. </summary>
		CatRepToAllVes,
		/// <summary> CatSerial. </summary>
		CatSerial,
		/// <summary> CatToDate. </summary>
		CatToDate,
		/// <summary> CatType. </summary>
		CatType,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 20.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Names are kept as spelled, including CidLebgth. With 40 fields, an insertion near the top
	/// shifts most positions.
	/// </summary>
	public enum CatalogItemFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CertificateName. </summary>
		CertificateName,
		/// <summary> CertificateRequired. </summary>
		CertificateRequired,
		/// <summary> CgsId. </summary>
		CgsId,
		/// <summary> CidDiscontinued. </summary>
		CidDiscontinued,
		/// <summary> CidEanNo. </summary>
		CidEanNo,
		/// <summary> CidEquipmentPartDescription. </summary>
		CidEquipmentPartDescription,
		/// <summary> CidEquivalentNumber. </summary>
		CidEquivalentNumber,
		/// <summary> CidHeight. </summary>
		CidHeight,
		/// <summary> CidId. </summary>
		CidId,
		/// <summary> CidImageUrl. </summary>
		CidImageUrl,
		/// <summary> CidLebgth. </summary>
		CidLebgth,
		/// <summary> CidPackSize. </summary>
		CidPackSize,
		/// <summary> CidShelfLifeDuration. </summary>
		CidShelfLifeDuration,
		/// <summary> CidVolume. </summary>
		CidVolume,
		/// <summary> CidWeight. </summary>
		CidWeight,
		/// <summary> CidWidth. </summary>
		CidWidth,
		/// <summary> ComponentName. </summary>
		ComponentName,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> Description. </summary>
		Description,
		/// <summary> DglId. </summary>
		DglId,
		/// <summary> DrawingPos. </summary>
		DrawingPos,
		/// <summary> HarmonizedNumber. </summary>
		HarmonizedNumber,
		/// <summary> HarmonizedWeight. </summary>
		HarmonizedWeight,
		/// <summary> InternalRefNo. </summary>
		InternalRefNo,
		/// <summary> IsDangerousGoods. </summary>
		IsDangerousGoods,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> MakersRef. </summary>
		MakersRef,
		/// <summary> MlaIdShelfLifeDuration. </summary>
		MlaIdShelfLifeDuration,
		/// <summary> MunId. </summary>
		MunId,
		/// <summary> MunIdLengthWidthHeight. </summary>
		MunIdLengthWidthHeight,
		/// <summary> MunIdPackSize. </summary>
		MunIdPackSize,
		/// <summary> MunIdVolume. </summary>
		MunIdVolume,
		/// <summary> MunIdWeight. </summary>
		MunIdWeight,
		/// <summary> PartName. </summary>
		PartName,
		/// <summary> PlateSheetNumber. </summary>
		PlateSheetNumber,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 40, and UpdatedOn is 39.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 10 fields, and CgsParentId is 6.
	/// </summary>
	public enum CatalogSectionFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CgsCreatedBy. </summary>
		CgsCreatedBy,
		/// <summary> CgsCreatedOn. </summary>
		CgsCreatedOn,
		/// <summary> CgsDeleted. </summary>
		CgsDeleted,
		/// <summary> CgsDescription. </summary>
		CgsDescription,
		/// <summary> CgsId. </summary>
		CgsId,
		/// <summary> CgsParentId. </summary>
		CgsParentId,
		/// <summary> CgsUpdatedBy. </summary>
		CgsUpdatedBy,
		/// <summary> CgsUpdatedOn. </summary>
		CgsUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 10.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// CsId and CsiId are different members, at 6 and 7. They differ only by one letter, so take
	/// care when picking one.
	/// </summary>
	public enum CatalogSupItemFieldIndex
	{
		/// <summary> CidId. </summary>
		CidId,
		/// <summary> CntIdOrigin. </summary>
		CntIdOrigin,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CsiAvailability. </summary>
		CsiAvailability,
		/// <summary> CsiBrand. </summary>
		CsiBrand,
		/// <summary> CsId. </summary>
		CsId,
		/// <summary> CsiId. </summary>
		CsiId,
		/// <summary> CsiSupplierRemarks. </summary>
		CsiSupplierRemarks,
		/// <summary> ExWorks. </summary>
		ExWorks,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> MinOrderQty. </summary>
		MinOrderQty,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UnitCost. </summary>
		UnitCost,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 16.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 17 fields in alphabetical order, and CsId is 4.
	/// </summary>
	public enum CatalogSupplierFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CmpId. </summary>
		CmpId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CsId. </summary>
		CsId,
		/// <summary> CurId. </summary>
		CurId,
		/// <summary> ExpiryDate. </summary>
		ExpiryDate,
		/// <summary> ExWorksCntId. </summary>
		ExWorksCntId,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> IsReplicateAllOffice. </summary>
		IsReplicateAllOffice,
		/// <summary> PatIdQuality. </summary>
		PatIdQuality,
		/// <summary> PrtId. </summary>
		PrtId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> SptId. </summary>
		SptId,
		/// <summary> StartDate. </summary>
		StartDate,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 17.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 9 fields, and CvId is 3.
	/// </summary>
	public enum CatalogVesselFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CvId. </summary>
		CvId,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary> VesId. </summary>
		VesId,
		/// <summary>
		/// Equals 9.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Same members and order as CatalogAuditLogEventTypeFieldIndex.
	/// </summary>
	public enum CatalogueAuditLogEventTypeFieldIndex
	{
		/// <summary> CaeCreatedBy. </summary>
		CaeCreatedBy,
		/// <summary> CaeCreatedOn. </summary>
		CaeCreatedOn,
		/// <summary> CaeId. </summary>
		CaeId,
		/// <summary> CaeName. </summary>
		CaeName,
		/// <summary> CaeUpdatedBy. </summary>
		CaeUpdatedBy,
		/// <summary> CaeUpdatedOn. </summary>
		CaeUpdatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 7.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Same members and order as CatalogAuditLogFieldIndex.
	/// </summary>
	public enum CatalogueAuditLogFieldIndex
	{
		/// <summary> CaeId. </summary>
		CaeId,
		/// <summary> CalCreatedBy. </summary>
		CalCreatedBy,
		/// <summary> CalCreatedOn. </summary>
		CalCreatedOn,
		/// <summary> CalDescription. </summary>
		CalDescription,
		/// <summary> CalId. </summary>
		CalId,
		/// <summary> CalRoleIdentifier. </summary>
		CalRoleIdentifier,
		/// <summary> CalUpdatedBy. </summary>
		CalUpdatedBy,
		/// <summary> CalUpdatedOn. </summary>
		CalUpdatedOn,
		/// <summary> CalUpdatedUtc. </summary>
		CalUpdatedUtc,
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Members keep their declared order, not alphabetical, with CatlogueName at 0 and ImageUrl at
	/// 24. The name is used as spelled.
	/// </summary>
	public enum CatalogueDetailsPagedProjectionFieldIndex
	{
		/// <summary> CatlogueName. </summary>
		CatlogueName,
		/// <summary> CidId. </summary>
		CidId,
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> MakerReferenceNumber. </summary>
		MakerReferenceNumber,
		/// <summary> DrawingPosition. </summary>
		DrawingPosition,
		/// <summary> PartName. </summary>
		PartName,
		/// <summary> UnitOfMeasurement. </summary>
		UnitOfMeasurement,
		/// <summary> PlateSheetNumber. </summary>
		PlateSheetNumber,
		/// <summary> VivId. </summary>
		VivId,
		/// <summary> UnitCost. </summary>
		UnitCost,
		/// <summary> EttId. </summary>
		EttId,
		/// <summary> CloudDocumentStatus. </summary>
		CloudDocumentStatus,
		/// <summary> ParentSectionId. </summary>
		ParentSectionId,
		/// <summary> ParentSectionName. </summary>
		ParentSectionName,
		/// <summary> SectionId. </summary>
		SectionId,
		/// <summary> SectionName. </summary>
		SectionName,
		/// <summary> SectionDocumentId. </summary>
		SectionDocumentId,
		/// <summary> SectionCloudDocumentStatus. </summary>
		SectionCloudDocumentStatus,
		/// <summary> IsDiscontinued. </summary>
		IsDiscontinued,
		/// <summary> PackSize. </summary>
		PackSize,
		/// <summary> PackSizeUnit. </summary>
		PackSizeUnit,
		/// <summary> EanNo. </summary>
		EanNo,
		/// <summary> VivRob. </summary>
		VivRob,
		/// <summary> InternalReferenceNumber. </summary>
		InternalReferenceNumber,
		/// <summary> ImageUrl. </summary>
		ImageUrl,
		/// <summary>
		/// Equals 25.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 12 fields, and CduId is 1.
	/// </summary>
	public enum CatalogueDurationFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CduId. </summary>
		CduId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CurId. </summary>
		CurId,
		/// <summary> ExpiryDate. </summary>
		ExpiryDate,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> StartDate. </summary>
		StartDate,
		/// <summary> Status. </summary>
		Status,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 12.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 8 fields. These are the same names as the first columns of CatalogEquipmentFieldIndex,
	/// but the Cet audit fields are absent, so positions differ.
	/// </summary>
	public enum CatalogueEquipmentFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CetId. </summary>
		CetId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> PtrId. </summary>
		PtrId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// A 10-field subset of CatalogHeaderFieldIndex. CatName is 3 here but 9 there.
	/// </summary>
	public enum CatalogueHeaderFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CatIsActive. </summary>
		CatIsActive,
		/// <summary> CatIsContract. </summary>
		CatIsContract,
		/// <summary> CatName. </summary>
		CatName,
		/// <summary> CatRepToAllVes. </summary>
		CatRepToAllVes,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 10.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds a single field at position 0.
	/// </summary>
	public enum CatalogueIdsFromComponentIdsProjectionFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary>
		/// Equals 1.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Declared order, not alphabetical, with CatalogUrl last at 7.
	/// </summary>
	public enum CatalogueIdsProjectionFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CatName. </summary>
		CatName,
		/// <summary> IsContract. </summary>
		IsContract,
		/// <summary> ComponentName. </summary>
		ComponentName,
		/// <summary> SystemAreaName. </summary>
		SystemAreaName,
		/// <summary> FromDate. </summary>
		FromDate,
		/// <summary> ToDate. </summary>
		ToDate,
		/// <summary> CatalogUrl. </summary>
		CatalogUrl,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 21 fields. Names shared with CatalogItemFieldIndex do not share positions, because
	/// fewer members come before them.
	/// </summary>
	public enum CatalogueItemDetailFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CertificateName. </summary>
		CertificateName,
		/// <summary> CertificateRequired. </summary>
		CertificateRequired,
		/// <summary> CidId. </summary>
		CidId,
		/// <summary> ComponentName. </summary>
		ComponentName,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> Description. </summary>
		Description,
		/// <summary> DglId. </summary>
		DglId,
		/// <summary> DrawingPos. </summary>
		DrawingPos,
		/// <summary> HarmonizedNumber. </summary>
		HarmonizedNumber,
		/// <summary> HarmonizedWeight. </summary>
		HarmonizedWeight,
		/// <summary> IsDangerousGoods. </summary>
		IsDangerousGoods,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> MakersRef. </summary>
		MakersRef,
		/// <summary> MunId. </summary>
		MunId,
		/// <summary> PartName. </summary>
		PartName,
		/// <summary> PlateSheetNumber. </summary>
		PlateSheetNumber,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 21.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 11 fields. CiId, CidId and CduId are separate members, at 2, 1 and 0.
	/// </summary>
	public enum CatalogueItemFieldIndex
	{
		/// <summary> CduId. </summary>
		CduId,
		/// <summary> CidId. </summary>
		CidId,
		/// <summary> CiId. </summary>
		CiId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> IsDeleted. </summary>
		IsDeleted,
		/// <summary> MinOrderQty. </summary>
		MinOrderQty,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UnitCost. </summary>
		UnitCost,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 11.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// These six members repeat the section fields of CatalogueDetailsPagedProjectionFieldIndex in
	/// the same order, but they start at 0 instead of 12.
	/// </summary>
	public enum CatalogueSectionProjectionFieldIndex
	{
		/// <summary> ParentSectionId. </summary>
		ParentSectionId,
		/// <summary> ParentSectionName. </summary>
		ParentSectionName,
		/// <summary> SectionId. </summary>
		SectionId,
		/// <summary> SectionName. </summary>
		SectionName,
		/// <summary> SectionDocumentId. </summary>
		SectionDocumentId,
		/// <summary> SectionCloudDocumentStatus. </summary>
		SectionCloudDocumentStatus,
		/// <summary>
		/// Equals 6.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 8 fields, and CsId is 4.
	/// </summary>
	public enum CatalogueSupplierFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CmpId. </summary>
		CmpId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CsId. </summary>
		CsId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 8.
		/// </summary>
		AmountOfFields
	}

	
	/// <summary>
	/// Holds 9 fields, and CsaId is 4.
	/// </summary>
	public enum CatalogueSystemAreaFieldIndex
	{
		/// <summary> CatId. </summary>
		CatId,
		/// <summary> CreatedBy. </summary>
		CreatedBy,
		/// <summary> CreatedOn. </summary>
		CreatedOn,
		/// <summary> CsaDeleted. </summary>
		CsaDeleted,
		/// <summary> CsaId. </summary>
		CsaId,
		/// <summary> PgrId. </summary>
		PgrId,
		/// <summary> Rowguid. </summary>
		Rowguid,
		/// <summary> UpdatedBy. </summary>
		UpdatedBy,
		/// <summary> UpdatedOn. </summary>
		UpdatedOn,
		/// <summary>
		/// Equals 9.
		/// </summary>
		AmountOfFields
	}
}
