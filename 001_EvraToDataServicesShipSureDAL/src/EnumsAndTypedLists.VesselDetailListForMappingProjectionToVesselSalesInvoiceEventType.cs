namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselDetailListForMappingProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselDetailListForMappingProjectionFieldIndex
	{
		/// <summary>
		/// Members carry no explicit values, so each one's value is its position counted from 0.
		/// Code that reads result columns by index depends on this order, so inserting, removing or
		/// reordering a member shifts every later value.
		/// </summary>
		VesselId,
		VesselName,
		Imonumber,
		VtyId,
		VtyDescription,
		VesGenTypeId,
		VesGeTypeDescription,
		VesFlag,
		Country,
		VesselBuildDate,
		VesselGroupId,
		VesselGroup,
		DimensionId,
		Dimension,
		OfficeId,
		OfficeName,
		FleetId,
		FleetName,
		ClientId,
		ClientName,
		ClientFleetId,
		ClientFleetName,
		/// <summary>
		/// TotalRecords sits at position 22, just before AmountOfFields. It is a count carried on
		/// each row of the result rather than a vessel attribute.
		/// </summary>
		TotalRecords,
		/// <summary>
		/// AmountOfFields is always last, so its value equals the number of fields before it. Here
		/// that is 23, the size a field array for this projection needs.
		/// </summary>
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselDirectionFieldIndex. Field Index enum for the VesselDirection entity.
	/// </summary>
	public enum VesselDirectionFieldIndex
	{
		/// <summary>
		/// Entity field lists run mostly in alphabetical order of field name rather than table
		/// column order. Position 0 here is PdrId only because of that ordering.
		/// </summary>
		PdrId,
		PdrIsDiagonalWave,
		PdrIsEastWestWave,
		PdrName,
		PdrScale,
		PdrUpdatedBy,
		PdrUpdatedOn,
		PdrWaveAngle,
		PdrWindAngle,
		PdrWindDirDeg,
		Rowguid,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselDocumentFieldIndex. Field Index enum for the VesselDocument entity.
	/// </summary>
	public enum VesselDocumentFieldIndex
	{
		Comment,
		Rowguid,
		VdcCreatedBy,
		VdcCreatedOn,
		VdcDeleted,
		VdcId,
		VdcTitle,
		VdcUpdatedBy,
		VdcUpdatedOn,
		VesId,
		VlkId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselEventAuditLogFieldIndex. Field Index enum for the VesselEventAuditLog entity.
	/// </summary>
	public enum VesselEventAuditLogFieldIndex
	{
		Roleidentifier,
		Rowguid,
		VeaId,
		VelEvent,
		VelId,
		VelRefKey,
		VelUpdatedBy,
		VelUpdatedOn,
		VelUpdatedUtc,
		VesId,
		VlkIdLogSource,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselExtraInfoFieldIndex. Field Index enum for the VesselExtraInfo entity.
	/// </summary>
	public enum VesselExtraInfoFieldIndex
	{
		/// <summary>
		/// This list has 87 fields, positions 0 to 86, so AmountOfFields is 87.
		/// </summary>
		CcoIdCompany,
		CcoIdOwner,
		LmrId,
		MlaIdReportType,
		Rowguid,
		VesApplicableForCii,
		VesAvComplement,
		VesBoilerPerDayConsumption,
		VesComponentDualModeApplicable,
		VesConsDo,
		VesConsFo,
		VesConsGo,
		VesConsiderForCiiPwa,
		VesContAllTier,
		VesConversionDet,
		VesCoverDescription,
		VesDeckArea,
		VesDeckCapacity,
		VesDeckStrength,
		VesDefaultReeferMepc,
		VesDimensions,
		VesDistanceFromMidshift,
		VesFcChemicalTanker,
		VesFiVseSelfUnloader,
		VesGeneratorPerDayConsumption,
		VesHatchCoverType,
		VesHeightOfDeck,
		VesIceclass,
		VesIceclassValue,
		/// <summary>
		/// VesId is at position 29 in this list, not first. Key fields sit wherever the name
		/// ordering puts them, so look up key positions by member rather than assuming 0.
		/// </summary>
		VesId,
		VesInertGasPerDayConsumption,
		VesInsBroker,
		VesInsBy,
		VesInsFddclub,
		VesInsHmAmount,
		VesInsHmDeduct,
		VesInsHmlead,
		VesInsIncrValue,
		VesInsLhAmount,
		VesInsLhDaily,
		VesInsLhDays,
		VesInsLhDeduct,
		VesInsTlv,
		VesInsValid,
		VesInsWarRisk,
		VesIsProjectCargoRequired,
		VesIwsDate,
		VesKeelHatchcover,
		VesKeelMasthead,
		VesLatestVersionInstalledDate,
		VesMaintPolicy,
		VesNoOfAftManifolds,
		VesNoOfAssignedVessels,
		VesNoOfCabins,
		VesNoOfDeck,
		VesNoOfForeManifolds,
		VesNoOfManifolds,
		VesNoOfPassengers,
		VesNumOfBoilerGenerator,
		VesNumOfDieselGenerator,
		VesNumOfFreshWaterGenerator,
		VesNumOfIgs,
		VesNumOfIncinerationGenerator,
		VesNumOfMainEngine,
		VesNumOfShaftGenerator,
		VesNumOfTurboGenerator,
		VesOffCrewNat,
		VesPicture,
		VesProfileAttachmentSizeLimitInKb,
		VesRatCrewNat,
		VesRchemicalTanker,
		VesReferenceCii,
		VesRegionId,
		VesReplicationProfileName,
		VesSfocvalue,
		VesShipsureVesrion,
		VesSpeedBall,
		VesSpeedLoad,
		VesSpPartPolicy,
		VesStstankerValue,
		VesTakeOver,
		VesTradeArea,
		VlkIdHoldVentilation,
		VlkIdIceclassType,
		VlkIdReferenceType,
		VlkIdSfoctype,
		VlkIdTradePattern,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselFieldIndex. Field Index enum for the Vessel entity.
	/// </summary>
	public enum VesselFieldIndex
	{
		/// <summary>
		/// This list has 152 fields, so AmountOfFields is 152. A field added anywhere before the
		/// end moves the index of every member after it.
		/// </summary>
		CmpId,
		LogbookStatusChangedBy,
		LogbookStatusChangedOn,
		LstId,
		MetId,
		OceId,
		Rowguid,
		VdgId,
		VesAcc,
		VesAcoRefNo,
		VesBeneowner,
		VesBreadthExtreme,
		VesBreadthMoulded,
		VesCallSign,
		VesChartCode,
		VesCheng,
		VesChengOff,
		VesClass,
		VesClassId,
		VesClassSociety,
		VesCmpType,
		VesCofrexpDate,
		VesCompanyId,
		VesContAcc,
		VesContCrew,
		VesContOps,
		VesContPrch,
		VesContTech,
		VesConversion,
		VesConversionDate,
		VesCountFit,
		VesCrew,
		VesDateBuilt,
		VesDepthExtreme,
		VesDesPerson,
		VesDgConsump,
		VesDualClass,
		VesFh,
		VesFlag,
		VesFleet,
		VesFleetMan,
		VesFwdistilled,
		VesFwfeed,
		VesFwpotable,
		VesGeneralType,
		VesGroup,
		VesHeadOff,
		VesHideCrew,
		VesId,
		VesImonumber,
		VesInsur,
		VesIntGrossTon,
		VesIntNetTon,
		VesJustifyExpend,
		VesKeelLaid,
		VesLastDryDock,
		VesLbp,
		VesLightDisplacement,
		VesLightweight,
		VesLoa,
		VesLocCode,
		VesLocEnd,
		VesLocEstend,
		VesLocEststart,
		VesLocStart,
		VesManageEnd,
		VesManageStart,
		VesManEstdateEnd,
		VesManEstdateStart,
		VesManPrch,
		VesMaster,
		VesMasterOff,
		VesMeConsump,
		VesName,
		VesNewHull,
		VesNewLightDisplacement,
		VesNewLightweight,
		VesNewNormalDisplacement,
		VesNewNormalDwt,
		VesNewSumDisplacement,
		VesNewSumDwt,
		VesNewTropDisplacement,
		VesNewTropDwt,
		VesNewWintDisplacement,
		VesNewWintDwt,
		VesNextDryDock,
		VesNormalDisplacement,
		VesNormalDraft,
		VesNormalDwt,
		VesOceanAreaDate,
		VesOffAcc,
		VesOffCrew,
		VesOffFh,
		VesOfficialNo,
		VesOffInsur,
		VesOffOps,
		VesOffPostFix,
		VesOffPrch,
		VesOffthirdparty,
		VesOnboard,
		VesOnboard2,
		VesOps,
		VesOwnerGrp,
		VesOwnerVessCode,
		VesPanamaGrossTon,
		VesPanamaNetTon,
		VesPiclub,
		VesPitch,
		VesPortRegId,
		VesPostFix,
		VesPrch,
		VesPrevFlag,
		VesPrevManager,
		VesPrevOwner,
		VesPropPitch,
		VesQualIndivId,
		VesRegowner,
		VesRepName,
		VesRespContrId,
		VesRespOff,
		VesRestricted,
		VesRunCostEnd,
		VesRunCostStart,
		VesSecondClassId,
		VesSecondClassSociety,
		VesSepComments,
		VesSepStatus,
		VesShortName,
		VesSpillManId,
		VesSuezGrossTon,
		VesSuezNetTon,
		VesSumDisplacement,
		VesSumDraft,
		VesSumDwt,
		VesTech,
		VesThirdparty,
		VesTropDisplacement,
		VesTropDraft,
		VesTropDwt,
		VesUpdatedBy,
		VesUpdatedOn,
		VesUscgexpDate,
		VesVoyCounter,
		/// <summary>
		/// This member sits outside the alphabetical run of its neighbours. Positions follow the
		/// declared order, so do not assume sorting when working out an index here.
		/// </summary>
		VesEvrato,
		VesWintDisplacement,
		VesWintDraft,
		VesWintDwt,
		VesYardBuiltId,
		VhtId,
		VmoId,
		VssId,
		VtyId,
		/// <summary>
		/// Equals 152, the number of members declared above it.
		/// </summary>
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselGenTypeCargoMappingFieldIndex. Field Index enum for the VesselGenTypeCargoMapping entity.
	/// </summary>
	public enum VesselGenTypeCargoMappingFieldIndex
	{
		Rowguid,
		VgcCreatedBy,
		VgcCreatedOn,
		VgcDeleted,
		VgcId,
		VgcUpdatedBy,
		VgcUpdatedOn,
		VgtId,
		VlkIdSpecification,
		VtyId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselGeneralTypeFieldIndex. Field Index enum for the VesselGeneralType entity.
	/// </summary>
	public enum VesselGeneralTypeFieldIndex
	{
		Rowguid,
		VgtDesc,
		VgtId,
		VgtUpdatedBy,
		VgtUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselGroupAccountFieldIndex. Field Index enum for the VesselGroupAccount entity.
	/// </summary>
	public enum VesselGroupAccountFieldIndex
	{
		AccId,
		PgrId,
		Rowguid,
		VgaId,
		VgaType,
		VgaUpdatedBy,
		VgaUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselHistoryFieldIndex. Field Index enum for the VesselHistory entity.
	/// </summary>
	public enum VesselHistoryFieldIndex
	{
		HstId,
		Rowguid,
		VesId,
		VhiDate,
		VhiEndDate,
		VhiId,
		VhiIsActive,
		VhiName,
		VhiNameNew,
		VhiStartDate,
		VhiUpdatedBy,
		VhiUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselHistoryTypeFieldIndex. Field Index enum for the VesselHistoryType entity.
	/// </summary>
	public enum VesselHistoryTypeFieldIndex
	{
		HstAbbr,
		HstDeleted,
		HstDescriprion,
		HstId,
		HstUpdatedBy,
		HstUpdatedOn,
		Rowguid,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselIdsForSelectedMenuTypeProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselIdsForSelectedMenuTypeProjectionFieldIndex
	{
		/// <summary>
		/// This is a single-column projection, so VesselId is 0 and AmountOfFields is 1.
		/// </summary>
		VesselId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInspectionRatingDetailProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselInspectionRatingDetailProjectionFieldIndex
	{
		/// <summary>
		/// Projection lists follow the column order of their query rather than alphabetical order.
		/// The member order must match the order in which the query yields its columns.
		/// </summary>
		VisId,
		SecId,
		PtrId,
		ParentSecId,
		ParentSectionCode,
		SectionName,
		InspectedArea,
		StandardScale,
		CurrentGeneralRating,
		PreviousGeneralRating,
		SecondLastGeneralRating,
		CurrentPerformanceRating,
		TotalFindings,
		FindingsWithTechnicalDefect,
		CouldNotInspect,
		IsComponentRating,
		TotalAttachments,
		Remarks,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInspectionRatingOverviewProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselInspectionRatingOverviewProjectionFieldIndex
	{
		/// <summary>
		/// This list shares most names with the detail projection but at different positions.
		/// SectionCode and CurrentGeneralGrade change the offsets, so an index from one list must
		/// not be used with the other.
		/// </summary>
		VisId,
		SecId,
		SectionCode,
		SectionName,
		StandardScale,
		CurrentGeneralRating,
		CurrentGeneralGrade,
		PreviousGeneralRating,
		SecondLastGeneralRating,
		CurrentPerformanceRating,
		TotalFindings,
		FindingsWithTechnicalDefect,
		TotalAttachments,
		Remarks,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInspectionSectionListAnswerFieldIndex. Field Index enum for the VesselInspectionSectionListAnswer entity.
	/// </summary>
	public enum VesselInspectionSectionListAnswerFieldIndex
	{
		QalId,
		Rowguid,
		VlaCreatedBy,
		VlaCreatedOn,
		VlaId,
		VlaIsDeleted,
		VlaRiskRatingValue,
		VlaUpdatedBy,
		VlaUpdatedOn,
		VsdId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInvBasicServiceItemFieldIndex. Field Index enum for the VesselInvBasicServiceItem entity.
	/// </summary>
	public enum VesselInvBasicServiceItemFieldIndex
	{
		AccId,
		CoyId,
		CurId,
		IsFavourite,
		LastUpdatedBy,
		LastUpdatedOn,
		LineItemDesc,
		LineItemId,
		LineItemQty,
		LineItemRate,
		LineItemRef,
		LineItemUom,
		Rowguid,
		VbsId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInventoryForOrderFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselInventoryForOrderFieldIndex
	{
		/// <summary>
		/// Columns from several sources are interleaved here. The 40 fields run from position 0 to
		/// 39, and TotalRecords is at 35, not at the end.
		/// </summary>
		PtrId,
		PtrName,
		PvcName,
		VivId,
		VivName,
		VivMakersRef,
		VivDrawingPos,
		VivPlateSheetNumber,
		MunId,
		VivCritical,
		VivTechnicalMinStock,
		VivOperationalMinStock,
		VivRob,
		VivMaxStock,
		VivMinStock,
		VivMaxReorderLevel,
		VivRecommendedRob,
		PilEstPrice,
		PendingOrders,
		ReqTechMin,
		ReqOprMin,
		LastPurchaseCost,
		ExtraStock,
		NewQty,
		ReconditionedQty,
		ModelName,
		VivTechnical,
		VivOperational,
		VivDangerousGoods,
		DglDescription,
		CatalogueItemId,
		CatalogueId,
		CatalogueName,
		BaseSupplierUnitCost,
		Suppliers,
		/// <summary>
		/// TotalRecords is not the last field here: four members follow it. Code must address it by
		/// name, not by assuming it is last.
		/// </summary>
		TotalRecords,
		BelvitoCategoryId,
		VlkIdCatalogSource,
		CatalogItemSourceId,
		PartHasImage,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselInventorySearchProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselInventorySearchProjectionFieldIndex
	{
		/// <summary>
		/// There are 31 fields, with TotalRecords at 30, immediately before AmountOfFields.
		/// </summary>
		VivId,
		PartId,
		VivName,
		IsConsumable,
		IsDangerousGoods,
		IsSharedSpare,
		MappedComponentCount,
		IsCertificateRequired,
		MakerReference,
		DrawingPosition,
		PlateSheetNumber,
		MeasurementUnitId,
		MinimumStock,
		OperationalMinStock,
		RemainingOnBoard,
		IsCritical,
		EstimatedPrice,
		PendingSparesCount,
		PtrId,
		ComponentName,
		NewStock,
		ReconditionedStock,
		UsedStock,
		CatalogueItemId,
		CatalogueId,
		CatalogueName,
		Suppliers,
		TotalAllocatedQuantity,
		OperationalImpactName,
		OperationalImpactDesc,
		TotalRecords,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselLeftManagementReasonFieldIndex. Field Index enum for the VesselLeftManagementReason entity.
	/// </summary>
	public enum VesselLeftManagementReasonFieldIndex
	{
		LmrAbbr,
		LmrDeleted,
		LmrId,
		LmrReason,
		LmrUpdatedBy,
		LmrUpdatedOn,
		Rowguid,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselLocationLookupFieldIndex. Field Index enum for the VesselLocationLookup entity.
	/// </summary>
	public enum VesselLocationLookupFieldIndex
	{
		Rowguid,
		VloDeleted,
		VloId,
		VloLocationName,
		VloUpdatedBy,
		VloUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselLookupSearchProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselLookupSearchProjectionFieldIndex
	{
		/// <summary>
		/// The 13 positions here (0 to 12) must line up with the lookup query's output columns.
		/// </summary>
		VesselId,
		VesselName,
		VesselManagementId,
		AccountingCompanyId,
		VesselManagementOfficeTypeDescription,
		ManagementStartDate,
		ManagementEndDate,
		VesselManagementPurchasingDateStart,
		VesselManagementPurchasingDateEnd,
		TechnicalOfficeId,
		TechnicalOfficeName,
		ResponsibleOfficeId,
		ResponsibleOffice,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselManagementDetailFieldIndex. Field Index enum for the VesselManagementDetail entity.
	/// </summary>
	public enum VesselManagementDetailFieldIndex
	{
		CmpId,
		CoyId,
		Rowguid,
		VesId,
		VlkIdInvoiceType,
		WelnerenAcctEnd,
		WelnerenAcctStart,
		WelnerenAlternativeCode,
		WelnerenAltInvAddress,
		WelnerenAuthClientLevel,
		WelnerenAuthFreightLimit,
		WelnerenAuthLevel1,
		WelnerenAuthLevel2,
		WelnerenAuthLevel3,
		WelnerenAuthMinOrderLevel,
		WelnerenAuthOfficeLimit,
		WelnerenAuthVesselLimit,
		WelnerenAuxcode,
		WelnerenBenOwner,
		WelnerenContractCompany,
		WelnerenCreatedBy,
		WelnerenCreatedOn,
		WelnerenDeleted,
		WelnerenEnableVlinkService,
		WelnerenGroupEffectiveClient,
		WelnerenId,
		WelnerenIsFundingRequired,
		WelnerenManageActive,
		WelnerenManageEnd,
		WelnerenManageStart,
		WelnerenManEstdateEnd,
		WelnerenManEstdateStart,
		WelnerenOwner,
		WelnerenPurchEnd,
		WelnerenPurchStart,
		WelnerenRegOwner,
		WelnerenUpdatedBy,
		WelnerenUpdatedOn,
		WelnerenVesselName,
		VmoId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselManagementOfficeTypeFieldIndex. Field Index enum for the VesselManagementOfficeType entity.
	/// </summary>
	public enum VesselManagementOfficeTypeFieldIndex
	{
		IsForBudget,
		Rowguid,
		VmoApplicableForGeneratingCompany,
		VmoCrew,
		VmoDesc,
		VmoDescForBudget,
		VmoGroup,
		VmoId,
		VmoIsClientMandatory,
		VmoIsTechFleetMandatory,
		VmoIsTechOffMandatory,
		VmoNeedElevatedAccess,
		VmoSequence,
		VmoTech,
		VmoThird,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselMillionExpHrsProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselMillionExpHrsProjectionFieldIndex
	{
		/// <summary>
		/// The five positions (0 to 4) must match the order of the query's computed columns.
		/// </summary>
		MexpHrsCrw,
		MexpHrsPax,
		AvgPax,
		AvgCrew,
		TotalDays,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOMTemplateMappingFieldIndex. Field Index enum for the VesselOMTemplateMapping entity.
	/// </summary>
	public enum VesselOMTemplateMappingFieldIndex
	{
		OmtemplateId,
		Rowguid,
		VesId,
		VomCancelled,
		VomCreatedBy,
		VomCreatedOn,
		VomCreateOn,
		VomId,
		VomUpdatedBy,
		VomUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOfficeGroupFieldIndex. Field Index enum for the VesselOfficeGroup entity.
	/// </summary>
	public enum VesselOfficeGroupFieldIndex
	{
		OgrId,
		OgrName,
		OgrOpsMan,
		OgrTechMan,
		OgrUpdatedBy,
		OgrUpdatedOn,
		Rowguid,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOfficeServiceFieldIndex. Field Index enum for the VesselOfficeService entity.
	/// </summary>
	public enum VesselOfficeServiceFieldIndex
	{
		CmpId,
		RoleIdentifier,
		Rowguid,
		WelnerenId,
		VosDeleted,
		VosId,
		VosPrimary,
		VosUpdatedBy,
		VosUpdatedOn,
		VosValidFrom,
		VosValidTo,
		VotId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOfficeTypeFieldIndex. Field Index enum for the VesselOfficeType entity.
	/// </summary>
	public enum VesselOfficeTypeFieldIndex
	{
		DepId,
		Rowguid,
		VotDeleted,
		VotDesc,
		VotId,
		VotParam1,
		VotPrimary,
		VotSequence,
		VotUpdateBy,
		VotUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOrderSearchProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselOrderSearchProjectionFieldIndex
	{
		/// <summary>
		/// The first 25 members repeat the VesselOrdersProjection list in the same order, so
		/// positions 0 to 24 mean the same column in both. The seven that follow
		/// (IsComponentDeleted to HasLinks, positions 25 to 31) exist only here.
		/// </summary>
		OrdId,
		CoyId,
		OrdOrderNo,
		VesId,
		OrderType,
		OrderPriority,
		OrderStatus,
		OrderName,
		RequisitionDate,
		ExpectedDeliveryPort,
		OrdDateExpectDelivery,
		OrdDateReceived,
		OrdStage,
		AccId,
		ChdDesc,
		OrdOrderDate,
		DepId,
		DepName,
		SystemAreaId,
		ComponentId,
		ReceivedAtPort,
		OrdDateEntered,
		FreightOrderNumber,
		ParentComponentId,
		CertificateStatus,
		IsComponentDeleted,
		IsComponentActive,
		HasDefectsMapped,
		ApplicableForDryDock,
		UserName,
		UserRole,
		HasLinks,
		/// <summary>
		/// Equals 32, against 25 for VesselOrdersProjectionFieldIndex.
		/// </summary>
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselOrdersProjectionFieldIndex. Field Index enum for the ProjectionFields.
	/// </summary>
	public enum VesselOrdersProjectionFieldIndex
	{
		/// <summary>
		/// This list matches the first 25 positions of VesselOrderSearchProjectionFieldIndex. A
		/// change to either list's leading order breaks that correspondence.
		/// </summary>
		OrdId,
		CoyId,
		OrdOrderNo,
		VesId,
		OrderType,
		OrderPriority,
		OrderStatus,
		OrderName,
		RequisitionDate,
		ExpectedDeliveryPort,
		OrdDateExpectDelivery,
		OrdDateReceived,
		OrdStage,
		AccId,
		ChdDesc,
		OrdOrderDate,
		DepId,
		DepName,
		SystemAreaId,
		ComponentId,
		ReceivedAtPort,
		OrdDateEntered,
		FreightOrderNumber,
		ParentComponentId,
		CertificateStatus,
		/// <summary>
		/// Equals 25, the number of declared fields.
		/// </summary>
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselTorvalixJobApproverRoleMappingFieldIndex. Field Index enum for the VesselTorvalixJobApproverRoleMapping entity.
	/// </summary>
	public enum VesselTorvalixJobApproverRoleMappingFieldIndex
	{
		RoleIdentifier,
		Rowguid,
		VesId,
		VjrCancelled,
		VjrCreatedBy,
		VjrCreatedOn,
		VjrId,
		VjrUpdatedBy,
		VjrUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPartDesignTypeFieldIndex. Field Index enum for the VesselPartDesignType entity.
	/// </summary>
	public enum VesselPartDesignTypeFieldIndex
	{
		EdtDeleted,
		EdtDesignType,
		EdtId,
		EdtUpdatedBy,
		EdtUpdatedOn,
		Rowguid,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPerformanceTrialAttributesLookupFieldIndex. Field Index enum for the VesselPerformanceTrialAttributesLookup entity.
	/// </summary>
	public enum VesselPerformanceTrialAttributesLookupFieldIndex
	{
		Rowguid,
		TalActive,
		TalDescription,
		TalId,
		TalLookupCode,
		TalName,
		TalParam1,
		TalSortIndex,
		TalUpdatedBy,
		TalUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPerformanceTrialEngineParameterDetailFieldIndex. Field Index enum for the VesselPerformanceTrialEngineParameterDetail entity.
	/// </summary>
	public enum VesselPerformanceTrialEngineParameterDetailFieldIndex
	{
		EpdDeleted,
		EpdId,
		EpdParameterCount,
		EpdParameterValue,
		EpdUpdatedBy,
		EpdUpdatedOn,
		LpdId,
		PtrId,
		Rowguid,
		TalIdEngineParameter,
		VptId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPerformanceTrialFieldIndex. Field Index enum for the VesselPerformanceTrial entity.
	/// </summary>
	public enum VesselPerformanceTrialFieldIndex
	{
		/// <summary>
		/// This list has 37 fields, from GrdIdCoGrade at 0 to VptUpdatedOn at 36. The primary key
		/// VptId lies in the middle, at position 21.
		/// </summary>
		GrdIdCoGrade,
		GrdIdFoGrade,
		PgrId,
		PtrId,
		Rowguid,
		TalIdCargoDetail,
		TalIdTrialType,
		VesId,
		VptAfterShiftDraft,
		VptAirTemperature,
		VptCoBrand,
		VptComments,
		VptCotemperature,
		VptCoviscosity,
		VptDeleted,
		VptDisplacement,
		VptEngineRoomTemperature,
		VptFoFuelId,
		VptForwardDraft,
		VptFotemperature,
		VptFoviscosity,
		VptId,
		VptLatitudeDegrees,
		VptLatitudeDirection,
		VptLatitudeMinutes,
		VptLongitudeDegrees,
		VptLongitudeDirection,
		VptLongitudeMinutes,
		VptMidShiftDraft,
		VptPlace,
		VptPropellerImmersion,
		VptSeaWaterDepth,
		VptSeaWaterSpecificGravity,
		VptSeaWaterTemp,
		VptTrailDate,
		VptUpdatedBy,
		VptUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPerformanceTrialLoadPointDetailFieldIndex. Field Index enum for the VesselPerformanceTrialLoadPointDetail entity.
	/// </summary>
	public enum VesselPerformanceTrialLoadPointDetailFieldIndex
	{
		LpdDeleted,
		LpdId,
		LpdLoadNumber,
		LpdLoadPercentage,
		LpdRunNo,
		LpdUpdatedBy,
		LpdUpdatedOn,
		Rowguid,
		VptId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPerformanceTrialSeaConditionDetailFieldIndex. Field Index enum for the VesselPerformanceTrialSeaConditionDetail entity.
	/// </summary>
	public enum VesselPerformanceTrialSeaConditionDetailFieldIndex
	{
		LpdId,
		Rowguid,
		TalIdSeaConditionLookup,
		TalIdSeaConditionName,
		TscDeleted,
		TscId,
		TscSeaConditionValue,
		TscUpdatedBy,
		TscUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselProductAccountFieldIndex. Field Index enum for the VesselProductAccount entity.
	/// </summary>
	public enum VesselProductAccountFieldIndex
	{
		AccId,
		CmpId,
		CurId,
		Rowguid,
		VesId,
		VpaId,
		VpaUpdatedBy,
		VpaUpdatedOn,
		VpgId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPurchaseBasketFieldIndex. Field Index enum for the VesselPurchaseBasket entity.
	/// </summary>
	public enum VesselPurchaseBasketFieldIndex
	{
		MlaIdSource,
		PbtId,
		PbtRemark,
		PbtRequestedQuantity,
		PbtUpdatedBy,
		PbtUpdatedOn,
		PtrId,
		PtrIdMain,
		Rowguid,
		VesId,
		VivId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselPurchaseFieldIndex. Field Index enum for the VesselPurchase entity.
	/// </summary>
	public enum VesselPurchaseFieldIndex
	{
		Rowguid,
		VesId,
		VpuAmosdcoyId,
		VpuCategorise,
		VpuChase,
		VpuExpDate,
		VpuExpNo,
		VpuId,
		VpuImpDate,
		VpuImpNo,
		VpuImportProgram,
		VpuPaper,
		VpuShipCode,
		VpuShipNo,
		VpuUpdatedBy,
		VpuUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselQueueFieldIndex. Field Index enum for the VesselQueue entity.
	/// </summary>
	public enum VesselQueueFieldIndex
	{
		/// <summary>
		/// This list has no Rowguid member, unlike most entity lists in this file. It has six
		/// fields, so AmountOfFields is 6.
		/// </summary>
		ActionedByService,
		InsertDate,
		Message,
		QueueId,
		QueueTypeId,
		Route,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselQueueTypeFieldIndex. Field Index enum for the VesselQueueType entity.
	/// </summary>
	public enum VesselQueueTypeFieldIndex
	{
		/// <summary>
		/// This list has three fields, so AmountOfFields is 3.
		/// </summary>
		QueueTypeId,
		QueueTypeName,
		RoutingKey,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselResponsibilityServiceFieldIndex. Field Index enum for the VesselResponsibilityService entity.
	/// </summary>
	public enum VesselResponsibilityServiceFieldIndex
	{
		RoleIdentifier,
		Rowguid,
		UsrId,
		WelnerenId,
		VrsDeleted,
		VrsId,
		VrsKeyContact,
		VrsUpdatedBy,
		VrsUpdatedOn,
		VrsValidFrom,
		VrsValidTo,
		VrtId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselResponsibilityTypeFieldIndex. Field Index enum for the VesselResponsibilityType entity.
	/// </summary>
	public enum VesselResponsibilityTypeFieldIndex
	{
		DepId,
		Rowguid,
		VrtDeleted,
		VrtDesc,
		VrtId,
		VrtIncludeInPlanningApproval,
		VrtIncludeInVlink,
		VrtIncludeinVlinkvcg,
		VrtKeyContact,
		VrtParam1,
		VrtSequence,
		VrtUpdateBy,
		VrtUpdatedOn,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselRightShipDataFieldIndex. Field Index enum for the VesselRightShipData entity.
	/// </summary>
	public enum VesselRightShipDataFieldIndex
	{
		/// <summary>
		/// This list has 11 fields, positions 0 to 10, so AmountOfFields is 11.
		/// </summary>
		CreatedBy,
		CreatedOn,
		Ghgrating,
		Imo,
		PkRs,
		RightShip,
		Rowguid,
		VesId,
		Vessel,
		VrsId,
		YearMonth,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselSalesInvoiceAuditLogFieldIndex. Field Index enum for the VesselSalesInvoiceAuditLog entity.
	/// </summary>
	public enum VesselSalesInvoiceAuditLogFieldIndex
	{
		InvId,
		RoleIdentifier,
		Rowguid,
		VsaDesc,
		VsaId,
		VsaUpdatedBy,
		VsaUpdatedOn,
		VsaUpdatedUtc,
		VseId,
		AmountOfFields
	}
}
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum VesselSalesInvoiceEventTypeFieldIndex. Field Index enum for the VesselSalesInvoiceEventType entity.
	/// </summary>
	public enum VesselSalesInvoiceEventTypeFieldIndex
	{
		Rowguid,
		VseCreatedBy,
		VseCreatedOn,
		VseId,
		VseName,
		VseUpdatedBy,
		VseUpdatedOn,
		AmountOfFields
	}
}
