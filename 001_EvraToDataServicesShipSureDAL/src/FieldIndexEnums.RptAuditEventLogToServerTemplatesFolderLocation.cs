namespace EvraTo.DataServices.ShipSure.DAL {
	
	
	/// <summary>Enum definition of the fields for the RptAuditEventLog table.</summary>
	public enum RptAuditEventLogFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>LogDescription. </summary>
		LogDescription,
		///<summary>RelId. </summary>
		RelId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptDependentParameter table.</summary>
	public enum RptDependentParameterFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>DependentOnId. </summary>
		DependentOnId,
		///<summary>DependentOnProperty. </summary>
		DependentOnProperty,
		///<summary>DpdId. </summary>
		DpdId,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>ParameterId. </summary>
		ParameterId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptExportTypeFile table.</summary>
	public enum RptExportTypeFileFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>RefId. </summary>
		RefId,
		///<summary>RetId. </summary>
		RetId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptFileName. </summary>
		RptFileName,
		///<summary>RptId. </summary>
		RptId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptReportLocation table.</summary>
	public enum RptReportLocationFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsPrimaryForSource. </summary>
		IsPrimaryForSource,
		///<summary>ReportLocation. </summary>
		ReportLocation,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RrlId. </summary>
		RrlId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptReportModuleDetail table.</summary>
	public enum RptReportModuleDetailFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>HasAccess. </summary>
		HasAccess,
		///<summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		///<summary>RmdId. </summary>
		RmdId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptReportRolePermission table.</summary>
	public enum RptReportRolePermissionFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>HasAccess. </summary>
		HasAccess,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>RrpermissionId. </summary>
		RrpermissionId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptReportType table.</summary>
	public enum RptReportTypeFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RtyDescription. </summary>
		RtyDescription,
		///<summary>RtyId. </summary>
		RtyId,
		///<summary>RtyType. </summary>
		RtyType,
		///<summary>RtyUpdatedBy. </summary>
		RtyUpdatedBy,
		///<summary>RtyUpdatedOn. </summary>
		RtyUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptReportUploadLog table.</summary>
	public enum RptReportUploadLogFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>ErrorDetails. </summary>
		ErrorDetails,
		///<summary>IsSuccess. </summary>
		IsSuccess,
		///<summary>ReportLocation. </summary>
		ReportLocation,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>RptName. </summary>
		RptName,
		///<summary>RulId. </summary>
		RulId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the RptreportParameterBaseType table.</summary>
	public enum RptreportParameterBaseTypeFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RpbId. </summary>
		RpbId,
		///<summary>RpbNameSql. </summary>
		RpbNameSql,
		///<summary>RpbNameVb. </summary>
		RpbNameVb,
		///<summary>RpbUpdateBy. </summary>
		RpbUpdateBy,
		///<summary>RpbUpdatedOn. </summary>
		RpbUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPAttributeLookup table.</summary>
	public enum SEEMPAttributeLookupFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalActive. </summary>
		SalActive,
		///<summary>SalCreatedBy. </summary>
		SalCreatedBy,
		///<summary>SalCreatedOn. </summary>
		SalCreatedOn,
		///<summary>SalDescription. </summary>
		SalDescription,
		///<summary>SalFactor. </summary>
		SalFactor,
		///<summary>SalId. </summary>
		SalId,
		///<summary>SalLookupCode. </summary>
		SalLookupCode,
		///<summary>SalName. </summary>
		SalName,
		///<summary>SalParam1. </summary>
		SalParam1,
		///<summary>SalSortIndex. </summary>
		SalSortIndex,
		///<summary>SalUpdatedBy. </summary>
		SalUpdatedBy,
		///<summary>SalUpdatedOn. </summary>
		SalUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPAuditEventLog table.</summary>
	public enum SEEMPAuditEventLogFieldIndex {
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SaeCreatedBy. </summary>
		SaeCreatedBy,
		///<summary>SaeCreatedOn. </summary>
		SaeCreatedOn,
		///<summary>SaeEvent. </summary>
		SaeEvent,
		///<summary>SaeId. </summary>
		SaeId,
		///<summary>SaeNewValue. </summary>
		SaeNewValue,
		///<summary>SaeOldValue. </summary>
		SaeOldValue,
		///<summary>SaeUpdatedBy. </summary>
		SaeUpdatedBy,
		///<summary>SaeUpdatedOn. </summary>
		SaeUpdatedOn,
		///<summary>SaeUpdatedUtc. </summary>
		SaeUpdatedUtc,
		///<summary>SalNewStatusId. </summary>
		SalNewStatusId,
		///<summary>SatId. </summary>
		SatId,
		///<summary>SphId. </summary>
		SphId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPCategory table.</summary>
	public enum SEEMPCategoryFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScaCreatedBy. </summary>
		ScaCreatedBy,
		///<summary>ScaCreatedOn. </summary>
		ScaCreatedOn,
		///<summary>ScaDeleted. </summary>
		ScaDeleted,
		///<summary>ScaGroup. </summary>
		ScaGroup,
		///<summary>ScaId. </summary>
		ScaId,
		///<summary>ScaIsNumeric. </summary>
		ScaIsNumeric,
		///<summary>ScaName. </summary>
		ScaName,
		///<summary>ScaParentId. </summary>
		ScaParentId,
		///<summary>ScaSortIndex. </summary>
		ScaSortIndex,
		///<summary>ScaUnit. </summary>
		ScaUnit,
		///<summary>ScaUpdatedBy. </summary>
		ScaUpdatedBy,
		///<summary>ScaUpdatedOn. </summary>
		ScaUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPComment table.</summary>
	public enum SEEMPCommentFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScaId. </summary>
		ScaId,
		///<summary>SpcComment. </summary>
		SpcComment,
		///<summary>SpcCreatedBy. </summary>
		SpcCreatedBy,
		///<summary>SpcCreatedOn. </summary>
		SpcCreatedOn,
		///<summary>SpcDelete. </summary>
		SpcDelete,
		///<summary>SpcId. </summary>
		SpcId,
		///<summary>SpcUpdatedBy. </summary>
		SpcUpdatedBy,
		///<summary>SpcUpdatedOn. </summary>
		SpcUpdatedOn,
		///<summary>SphId. </summary>
		SphId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPHeader table.</summary>
	public enum SEEMPHeaderFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalIdStatus. </summary>
		SalIdStatus,
		///<summary>SphCo2Emission. </summary>
		SphCo2Emission,
		///<summary>SphComment. </summary>
		SphComment,
		///<summary>SphCreatedBy. </summary>
		SphCreatedBy,
		///<summary>SphCreatedOn. </summary>
		SphCreatedOn,
		///<summary>SphDelete. </summary>
		SphDelete,
		///<summary>SphDesignTargetCo2Emission. </summary>
		SphDesignTargetCo2Emission,
		///<summary>SphDesignTargetEeoi. </summary>
		SphDesignTargetEeoi,
		///<summary>SphEeoirollingAverage. </summary>
		SphEeoirollingAverage,
		///<summary>SphFromDate. </summary>
		SphFromDate,
		///<summary>SphId. </summary>
		SphId,
		///<summary>SphNextEvalDate. </summary>
		SphNextEvalDate,
		///<summary>SphOriginator. </summary>
		SphOriginator,
		///<summary>SphRefNo. </summary>
		SphRefNo,
		///<summary>SphRemarks. </summary>
		SphRemarks,
		///<summary>SphToDate. </summary>
		SphToDate,
		///<summary>SphUpdatedBy. </summary>
		SphUpdatedBy,
		///<summary>SphUpdatedOn. </summary>
		SphUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPTarget table.</summary>
	public enum SEEMPTargetFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalIdTargetType. </summary>
		SalIdTargetType,
		///<summary>ScaId. </summary>
		ScaId,
		///<summary>StmComment. </summary>
		StmComment,
		///<summary>StmCreatedBy. </summary>
		StmCreatedBy,
		///<summary>StmCreatedOn. </summary>
		StmCreatedOn,
		///<summary>StmDeleted. </summary>
		StmDeleted,
		///<summary>StmEndDate. </summary>
		StmEndDate,
		///<summary>StmId. </summary>
		StmId,
		///<summary>StmStartDate. </summary>
		StmStartDate,
		///<summary>StmTarget. </summary>
		StmTarget,
		///<summary>StmUpdatedBy. </summary>
		StmUpdatedBy,
		///<summary>StmUpdatedOn. </summary>
		StmUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPVesselCategory table.</summary>
	public enum SEEMPVesselCategoryFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScaId. </summary>
		ScaId,
		///<summary>SevCreatedBy. </summary>
		SevCreatedBy,
		///<summary>SevCreatedOn. </summary>
		SevCreatedOn,
		///<summary>SevDelete. </summary>
		SevDelete,
		///<summary>SevId. </summary>
		SevId,
		///<summary>SevUpdatedBy. </summary>
		SevUpdatedBy,
		///<summary>SevUpdatedOn. </summary>
		SevUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPVesselParameter table.</summary>
	public enum SEEMPVesselParameterFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SalIdFuelType. </summary>
		SalIdFuelType,
		///<summary>SalIdParameterName. </summary>
		SalIdParameterName,
		///<summary>SvpCreatedBy. </summary>
		SvpCreatedBy,
		///<summary>SvpCreatedOn. </summary>
		SvpCreatedOn,
		///<summary>SvpDelete. </summary>
		SvpDelete,
		///<summary>SvpId. </summary>
		SvpId,
		///<summary>SvpParameterValues. </summary>
		SvpParameterValues,
		///<summary>SvpUpdatedBy. </summary>
		SvpUpdatedBy,
		///<summary>SvpUpdatedOn. </summary>
		SvpUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPVoyageDetail table.</summary>
	public enum SEEMPVoyageDetailFieldIndex {
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SphId. </summary>
		SphId,
		///<summary>SvdAeFuelCon. </summary>
		SvdAeFuelCon,
		///<summary>SvdAePwrOut. </summary>
		SvdAePwrOut,
		///<summary>SvdAerunHrs. </summary>
		SvdAerunHrs,
		///<summary>SvdAncHrs. </summary>
		SvdAncHrs,
		///<summary>SvdBall. </summary>
		SvdBall,
		///<summary>SvdBoilFuelCons. </summary>
		SvdBoilFuelCons,
		///<summary>SvdBreakHrs. </summary>
		SvdBreakHrs,
		///<summary>SvdCargo. </summary>
		SvdCargo,
		///<summary>SvdCharterSpeed. </summary>
		SvdCharterSpeed,
		///<summary>SvdCreatedBy. </summary>
		SvdCreatedBy,
		///<summary>SvdCreatedOn. </summary>
		SvdCreatedOn,
		///<summary>SvdDelete. </summary>
		SvdDelete,
		///<summary>SvdDisEngine. </summary>
		SvdDisEngine,
		///<summary>SvdDistPassage. </summary>
		SvdDistPassage,
		///<summary>SvdDoFuelCons. </summary>
		SvdDoFuelCons,
		///<summary>SvdDrft. </summary>
		SvdDrft,
		///<summary>SvdFoFuelCons. </summary>
		SvdFoFuelCons,
		///<summary>SvdGoFuelCons. </summary>
		SvdGoFuelCons,
		///<summary>SvdId. </summary>
		SvdId,
		///<summary>SvdLngcargoFuelCons. </summary>
		SvdLngcargoFuelCons,
		///<summary>SvdLngFuelCons. </summary>
		SvdLngFuelCons,
		///<summary>SvdLsfoFuelCons. </summary>
		SvdLsfoFuelCons,
		///<summary>SvdMeFuelCon. </summary>
		SvdMeFuelCon,
		///<summary>SvdMePwrOut. </summary>
		SvdMePwrOut,
		///<summary>SvdMerunHrs. </summary>
		SvdMerunHrs,
		///<summary>SvdNoRecs. </summary>
		SvdNoRecs,
		///<summary>SvdPosDate1. </summary>
		SvdPosDate1,
		///<summary>SvdPosDate2. </summary>
		SvdPosDate2,
		///<summary>SvdPropEng. </summary>
		SvdPropEng,
		///<summary>SvdPropPitch. </summary>
		SvdPropPitch,
		///<summary>SvdRevPer1000. </summary>
		SvdRevPer1000,
		///<summary>SvdShftPwrOut. </summary>
		SvdShftPwrOut,
		///<summary>SvdShftRunHrs. </summary>
		SvdShftRunHrs,
		///<summary>SvdSlip. </summary>
		SvdSlip,
		///<summary>SvdSludge. </summary>
		SvdSludge,
		///<summary>SvdTrmStrn. </summary>
		SvdTrmStrn,
		///<summary>SvdTurbPwrOut. </summary>
		SvdTurbPwrOut,
		///<summary>SvdTurbRunHrs. </summary>
		SvdTurbRunHrs,
		///<summary>SvdUpdatedBy. </summary>
		SvdUpdatedBy,
		///<summary>SvdUpdatedOn. </summary>
		SvdUpdatedOn,
		///<summary>SvdVoyHrs. </summary>
		SvdVoyHrs,
		///<summary>SvdWindDir. </summary>
		SvdWindDir,
		///<summary>SvdWindForce. </summary>
		SvdWindForce,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SEEMPVoyageSummary table.</summary>
	public enum SEEMPVoyageSummaryFieldIndex {
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SphId. </summary>
		SphId,
		///<summary>SvsAncHrs. </summary>
		SvsAncHrs,
		///<summary>SvsBoilCons. </summary>
		SvsBoilCons,
		///<summary>SvsCargo. </summary>
		SvsCargo,
		///<summary>SvsCertificateEedi. </summary>
		SvsCertificateEedi,
		///<summary>SvsCreatedBy. </summary>
		SvsCreatedBy,
		///<summary>SvsCreatedOn. </summary>
		SvsCreatedOn,
		///<summary>SvsDelete. </summary>
		SvsDelete,
		///<summary>SvsDerAeutilise. </summary>
		SvsDerAeutilise,
		///<summary>SvsDerCo2. </summary>
		SvsDerCo2,
		///<summary>SvsDerCo2Pm. </summary>
		SvsDerCo2Pm,
		///<summary>SvsDerEeoi. </summary>
		SvsDerEeoi,
		///<summary>SvsDerEl. </summary>
		SvsDerEl,
		///<summary>SvsDerMesfoc. </summary>
		SvsDerMesfoc,
		///<summary>SvsDerShftUtilise. </summary>
		SvsDerShftUtilise,
		///<summary>SvsDerSlip. </summary>
		SvsDerSlip,
		///<summary>SvsDerSludge. </summary>
		SvsDerSludge,
		///<summary>SvsDerTrim. </summary>
		SvsDerTrim,
		///<summary>SvsDerTurbUtilise. </summary>
		SvsDerTurbUtilise,
		///<summary>SvsDesAeutilise. </summary>
		SvsDesAeutilise,
		///<summary>SvsDesCo2. </summary>
		SvsDesCo2,
		///<summary>SvsDesEeoi. </summary>
		SvsDesEeoi,
		///<summary>SvsDesEl. </summary>
		SvsDesEl,
		///<summary>SvsDesMesfoc. </summary>
		SvsDesMesfoc,
		///<summary>SvsDesShftUtilise. </summary>
		SvsDesShftUtilise,
		///<summary>SvsDesSlip. </summary>
		SvsDesSlip,
		///<summary>SvsDesTrim. </summary>
		SvsDesTrim,
		///<summary>SvsDesTurbUtilise. </summary>
		SvsDesTurbUtilise,
		///<summary>SvsEmissionAsPerDist. </summary>
		SvsEmissionAsPerDist,
		///<summary>SvsId. </summary>
		SvsId,
		///<summary>SvsShaftHrs. </summary>
		SvsShaftHrs,
		///<summary>SvsSludge. </summary>
		SvsSludge,
		///<summary>SvsSpeed. </summary>
		SvsSpeed,
		///<summary>SvsTransportation. </summary>
		SvsTransportation,
		///<summary>SvsTurbHrs. </summary>
		SvsTurbHrs,
		///<summary>SvsUpdatedBy. </summary>
		SvsUpdatedBy,
		///<summary>SvsUpdatedOn. </summary>
		SvsUpdatedOn,
		///<summary>SvsVoyHrs. </summary>
		SvsVoyHrs,
		///<summary>SvsWndDir. </summary>
		SvsWndDir,
		///<summary>SvsWndFrce. </summary>
		SvsWndFrce,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SaveCbaCostElementMappingResult resultset.</summary>
	public enum SaveCbaCostElementMappingResultFieldIndex {
		///<summary>Result. </summary>
		Result,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SaveReportDetailsResult resultset.</summary>
	public enum SaveReportDetailsResultFieldIndex {
		///<summary>ReportId. </summary>
		ReportId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScannedDocument table.</summary>
	public enum ScannedDocumentFieldIndex {
		///<summary>CloudStatus. </summary>
		CloudStatus,
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>DsgId. </summary>
		DsgId,
		///<summary>DspCancelled. </summary>
		DspCancelled,
		///<summary>DspCreatedBy. </summary>
		DspCreatedBy,
		///<summary>DspCreatedOn. </summary>
		DspCreatedOn,
		///<summary>DspDesc. </summary>
		DspDesc,
		///<summary>DspFileName. </summary>
		DspFileName,
		///<summary>DspId. </summary>
		DspId,
		///<summary>DspMatchedId. </summary>
		DspMatchedId,
		///<summary>DspScanSitId. </summary>
		DspScanSitId,
		///<summary>DspSize. </summary>
		DspSize,
		///<summary>DspUpdateBy. </summary>
		DspUpdateBy,
		///<summary>DspUpdateOn. </summary>
		DspUpdateOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScannedDocumentGroup table.</summary>
	public enum ScannedDocumentGroupFieldIndex {
		///<summary>DsgCaption. </summary>
		DsgCaption,
		///<summary>DsgCreatedBy. </summary>
		DsgCreatedBy,
		///<summary>DsgCreatedOn. </summary>
		DsgCreatedOn,
		///<summary>DsgId. </summary>
		DsgId,
		///<summary>DsgIsAppraisal. </summary>
		DsgIsAppraisal,
		///<summary>DsgIsCert. </summary>
		DsgIsCert,
		///<summary>DsgIsContract. </summary>
		DsgIsContract,
		///<summary>DsgIsDefault. </summary>
		DsgIsDefault,
		///<summary>DsgIsDoc. </summary>
		DsgIsDoc,
		///<summary>DsgIsOtherDoc. </summary>
		DsgIsOtherDoc,
		///<summary>DsgIsShow. </summary>
		DsgIsShow,
		///<summary>DsgIsStcw. </summary>
		DsgIsStcw,
		///<summary>DsgKeyfolder. </summary>
		DsgKeyfolder,
		///<summary>DsgSeq. </summary>
		DsgSeq,
		///<summary>DsgUpdateBy. </summary>
		DsgUpdateBy,
		///<summary>DsgUpdateOn. </summary>
		DsgUpdateOn,
		///<summary>EtxId. </summary>
		EtxId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScheduleTaskAttributeDetail table.</summary>
	public enum ScheduleTaskAttributeDetailFieldIndex {
		///<summary>MlaIdAttribute. </summary>
		MlaIdAttribute,
		///<summary>PsaAttributeValue. </summary>
		PsaAttributeValue,
		///<summary>PsaCreatedBy. </summary>
		PsaCreatedBy,
		///<summary>PsaCreatedOn. </summary>
		PsaCreatedOn,
		///<summary>PsaDataType. </summary>
		PsaDataType,
		///<summary>PsaDeleted. </summary>
		PsaDeleted,
		///<summary>PsaId. </summary>
		PsaId,
		///<summary>PsaUpdatedBy. </summary>
		PsaUpdatedBy,
		///<summary>PsaUpdatedOn. </summary>
		PsaUpdatedOn,
		///<summary>PstId. </summary>
		PstId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScheduleTask table.</summary>
	public enum ScheduleTaskFieldIndex {
		///<summary>CbtId. </summary>
		CbtId,
		///<summary>DepIdResponsibleDepartment. </summary>
		DepIdResponsibleDepartment,
		///<summary>JalIdJobClass. </summary>
		JalIdJobClass,
		///<summary>JalIdJobIntervalType. </summary>
		JalIdJobIntervalType,
		///<summary>JalIdJobSchedule. </summary>
		JalIdJobSchedule,
		///<summary>JalIdScheduleBasedOn. </summary>
		JalIdScheduleBasedOn,
		///<summary>JalIdStaffType. </summary>
		JalIdStaffType,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PjbId. </summary>
		PjbId,
		///<summary>PjcId. </summary>
		PjcId,
		///<summary>PjiIdDueDateIntervalType. </summary>
		PjiIdDueDateIntervalType,
		///<summary>PjiIntervalTypeId. </summary>
		PjiIntervalTypeId,
		///<summary>PjiToleranceTypeId. </summary>
		PjiToleranceTypeId,
		///<summary>PstApplicableForControlOfWork. </summary>
		PstApplicableForControlOfWork,
		///<summary>PstCalendarBasedDueDate. </summary>
		PstCalendarBasedDueDate,
		///<summary>PstCriticality. </summary>
		PstCriticality,
		///<summary>PstDeleted. </summary>
		PstDeleted,
		///<summary>PstDueDate. </summary>
		PstDueDate,
		///<summary>PstEstimatedManHours. </summary>
		PstEstimatedManHours,
		///<summary>PstEventsDueDate. </summary>
		PstEventsDueDate,
		///<summary>PstHseassessment. </summary>
		PstHseassessment,
		///<summary>PstId. </summary>
		PstId,
		///<summary>PstIntervalValue. </summary>
		PstIntervalValue,
		///<summary>PstLastCompletedDate. </summary>
		PstLastCompletedDate,
		///<summary>PstLastEvents. </summary>
		PstLastEvents,
		///<summary>PstLastRevolutions. </summary>
		PstLastRevolutions,
		///<summary>PstLastRunningHours. </summary>
		PstLastRunningHours,
		///<summary>PstRequiredHodapproval. </summary>
		PstRequiredHodapproval,
		///<summary>PstRequiredOfficeApproval. </summary>
		PstRequiredOfficeApproval,
		///<summary>PstRescheduledDate. </summary>
		PstRescheduledDate,
		///<summary>PstRevolutionDueDate. </summary>
		PstRevolutionDueDate,
		///<summary>PstRunningHoursDueDate. </summary>
		PstRunningHoursDueDate,
		///<summary>PstToleranceToValue. </summary>
		PstToleranceToValue,
		///<summary>PstToleranceValue. </summary>
		PstToleranceValue,
		///<summary>PstToRangeDueDate. </summary>
		PstToRangeDueDate,
		///<summary>PstUpdatedBy. </summary>
		PstUpdatedBy,
		///<summary>PstUpdatedOn. </summary>
		PstUpdatedOn,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PttId. </summary>
		PttId,
		///<summary>PvdId. </summary>
		PvdId,
		///<summary>RnkIdApprover. </summary>
		RnkIdApprover,
		///<summary>RnkIdResponsibleRank. </summary>
		RnkIdResponsibleRank,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScheduleTiming table.</summary>
	public enum ScheduleTimingFieldIndex {
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>IstDescription. </summary>
		IstDescription,
		///<summary>IstDom. </summary>
		IstDom,
		///<summary>IstFrequency. </summary>
		IstFrequency,
		///<summary>IstId. </summary>
		IstId,
		///<summary>IstInterval. </summary>
		IstInterval,
		///<summary>IstQuarterStart. </summary>
		IstQuarterStart,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ScheduledReport table.</summary>
	public enum ScheduledReportFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RptId. </summary>
		RptId,
		///<summary>RsrDescription. </summary>
		RsrDescription,
		///<summary>RsrEmailRecipients. </summary>
		RsrEmailRecipients,
		///<summary>RsrId. </summary>
		RsrId,
		///<summary>RsrLastRunDate. </summary>
		RsrLastRunDate,
		///<summary>RsrLastRunException. </summary>
		RsrLastRunException,
		///<summary>RsrLastRunSuccess. </summary>
		RsrLastRunSuccess,
		///<summary>RsrParameters. </summary>
		RsrParameters,
		///<summary>RsrReportFormat. </summary>
		RsrReportFormat,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaPassageNoonSynopsis table.</summary>
	public enum SeaPassageNoonSynopsisFieldIndex {
		///<summary>PlkIdSignificantCurrent. </summary>
		PlkIdSignificantCurrent,
		///<summary>PlkIdType. </summary>
		PlkIdType,
		///<summary>PosId. </summary>
		PosId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SpaId. </summary>
		SpaId,
		///<summary>SpnComment. </summary>
		SpnComment,
		///<summary>SpnCourse. </summary>
		SpnCourse,
		///<summary>SpnCreatedBy. </summary>
		SpnCreatedBy,
		///<summary>SpnCreatedOn. </summary>
		SpnCreatedOn,
		///<summary>SpnDistByEngine. </summary>
		SpnDistByEngine,
		///<summary>SpnDistOnPassage. </summary>
		SpnDistOnPassage,
		///<summary>SpnEffect. </summary>
		SpnEffect,
		///<summary>SpnFrom. </summary>
		SpnFrom,
		///<summary>SpnId. </summary>
		SpnId,
		///<summary>SpnIsDeleted. </summary>
		SpnIsDeleted,
		///<summary>SpnMasterOrderSpeed. </summary>
		SpnMasterOrderSpeed,
		///<summary>SpnSpeed. </summary>
		SpnSpeed,
		///<summary>SpnSpeedOverGround. </summary>
		SpnSpeedOverGround,
		///<summary>SpnTimeDifference. </summary>
		SpnTimeDifference,
		///<summary>SpnTo. </summary>
		SpnTo,
		///<summary>SpnUpdatedBy. </summary>
		SpnUpdatedBy,
		///<summary>SpnUpdatedOn. </summary>
		SpnUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegionCoastCountry table.</summary>
	public enum SeaRuleRegionCoastCountryFieldIndex {
		///<summary>CntId. </summary>
		CntId,
		///<summary>RccCreatedBy. </summary>
		RccCreatedBy,
		///<summary>RccCreatedOn. </summary>
		RccCreatedOn,
		///<summary>RccDeleted. </summary>
		RccDeleted,
		///<summary>RccId. </summary>
		RccId,
		///<summary>RccUpdatedBy. </summary>
		RccUpdatedBy,
		///<summary>RccUpdatedOn. </summary>
		RccUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegionCoordinate table.</summary>
	public enum SeaRuleRegionCoordinateFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RrcCreatedBy. </summary>
		RrcCreatedBy,
		///<summary>RrcCreatedOn. </summary>
		RrcCreatedOn,
		///<summary>RrcDeleted. </summary>
		RrcDeleted,
		///<summary>RrcId. </summary>
		RrcId,
		///<summary>RrcLatitude. </summary>
		RrcLatitude,
		///<summary>RrcLongitude. </summary>
		RrcLongitude,
		///<summary>RrcSetNumber. </summary>
		RrcSetNumber,
		///<summary>RrcUpdatedBy. </summary>
		RrcUpdatedBy,
		///<summary>RrcUpdatedOn. </summary>
		RrcUpdatedOn,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegion table.</summary>
	public enum SeaRuleRegionFieldIndex {
		///<summary>CntId. </summary>
		CntId,
		///<summary>EalIdColor. </summary>
		EalIdColor,
		///<summary>EalIdType. </summary>
		EalIdType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SrrColor. </summary>
		SrrColor,
		///<summary>SrrCreatedBy. </summary>
		SrrCreatedBy,
		///<summary>SrrCreatedOn. </summary>
		SrrCreatedOn,
		///<summary>SrrDeleted. </summary>
		SrrDeleted,
		///<summary>SrrDescription. </summary>
		SrrDescription,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>SrrLabelLatitude. </summary>
		SrrLabelLatitude,
		///<summary>SrrLabelLongitude. </summary>
		SrrLabelLongitude,
		///<summary>SrrParam1. </summary>
		SrrParam1,
		///<summary>SrrShortCode. </summary>
		SrrShortCode,
		///<summary>SrrTitle. </summary>
		SrrTitle,
		///<summary>SrrTotalSets. </summary>
		SrrTotalSets,
		///<summary>SrrType. </summary>
		SrrType,
		///<summary>SrrUpdatedBy. </summary>
		SrrUpdatedBy,
		///<summary>SrrUpdatedOn. </summary>
		SrrUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegionWasteCategoryMapping table.</summary>
	public enum SeaRuleRegionWasteCategoryMappingFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RwcCreatedBy. </summary>
		RwcCreatedBy,
		///<summary>RwcCreatedOn. </summary>
		RwcCreatedOn,
		///<summary>RwcDeleted. </summary>
		RwcDeleted,
		///<summary>RwcId. </summary>
		RwcId,
		///<summary>RwcUpdatedBy. </summary>
		RwcUpdatedBy,
		///<summary>RwcUpdatedOn. </summary>
		RwcUpdatedOn,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>WcrId. </summary>
		WcrId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegionWasteDischargeDistance table.</summary>
	public enum SeaRuleRegionWasteDischargeDistanceFieldIndex {
		///<summary>EalIdGrantType. </summary>
		EalIdGrantType,
		///<summary>RddCreatedBy. </summary>
		RddCreatedBy,
		///<summary>RddCreatedOn. </summary>
		RddCreatedOn,
		///<summary>RddDeleted. </summary>
		RddDeleted,
		///<summary>RddFrom. </summary>
		RddFrom,
		///<summary>RddId. </summary>
		RddId,
		///<summary>RddTo. </summary>
		RddTo,
		///<summary>RddUpdatedBy. </summary>
		RddUpdatedBy,
		///<summary>RddUpdatedOn. </summary>
		RddUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>WcrId. </summary>
		WcrId,
		///<summary>WdtId. </summary>
		WdtId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaRuleRegionWasteDischargeMapping table.</summary>
	public enum SeaRuleRegionWasteDischargeMappingFieldIndex {
		///<summary>EalIdGrantType. </summary>
		EalIdGrantType,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>RwdCreatedBy. </summary>
		RwdCreatedBy,
		///<summary>RwdCreatedOn. </summary>
		RwdCreatedOn,
		///<summary>RwdDeleted. </summary>
		RwdDeleted,
		///<summary>RwdId. </summary>
		RwdId,
		///<summary>RwdUpdatedBy. </summary>
		RwdUpdatedBy,
		///<summary>RwdUpdatedOn. </summary>
		RwdUpdatedOn,
		///<summary>SrrId. </summary>
		SrrId,
		///<summary>WdtId. </summary>
		WdtId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaWasteCategoryRegion table.</summary>
	public enum SeaWasteCategoryRegionFieldIndex {
		///<summary>EalIdColor. </summary>
		EalIdColor,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WcrColor. </summary>
		WcrColor,
		///<summary>WcrCreatedBy. </summary>
		WcrCreatedBy,
		///<summary>WcrCreatedOn. </summary>
		WcrCreatedOn,
		///<summary>WcrDeleted. </summary>
		WcrDeleted,
		///<summary>WcrDescription. </summary>
		WcrDescription,
		///<summary>WcrId. </summary>
		WcrId,
		///<summary>WcrTitle. </summary>
		WcrTitle,
		///<summary>WcrUpdatedBy. </summary>
		WcrUpdatedBy,
		///<summary>WcrUpdatedOn. </summary>
		WcrUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeaWasteDischargeType table.</summary>
	public enum SeaWasteDischargeTypeFieldIndex {
		///<summary>EalIdGroup. </summary>
		EalIdGroup,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>WdtCreatedBy. </summary>
		WdtCreatedBy,
		///<summary>WdtCreatedOn. </summary>
		WdtCreatedOn,
		///<summary>WdtDeleted. </summary>
		WdtDeleted,
		///<summary>WdtDescription. </summary>
		WdtDescription,
		///<summary>WdtId. </summary>
		WdtId,
		///<summary>WdtTitle. </summary>
		WdtTitle,
		///<summary>WdtUpdatedBy. </summary>
		WdtUpdatedBy,
		///<summary>WdtUpdatedOn. </summary>
		WdtUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchComponent resultset.</summary>
	public enum SearchComponentFieldIndex {
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentType. </summary>
		ComponentType,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>RunningHourCounter. </summary>
		RunningHourCounter,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>AlternativePartNumber. </summary>
		AlternativePartNumber,
		///<summary>AlternateName. </summary>
		AlternateName,
		///<summary>ComponentCode. </summary>
		ComponentCode,
		///<summary>ComponentSequence. </summary>
		ComponentSequence,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchComponentProjection resultset.</summary>
	public enum SearchComponentProjectionFieldIndex {
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentType. </summary>
		ComponentType,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>RunningHourCounter. </summary>
		RunningHourCounter,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>AlternativePartNumber. </summary>
		AlternativePartNumber,
		///<summary>AlternateName. </summary>
		AlternateName,
		///<summary>ComponentCode. </summary>
		ComponentCode,
		///<summary>ComponentSequence. </summary>
		ComponentSequence,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>WarrantyDate. </summary>
		WarrantyDate,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>IsAddedToLandingBasket. </summary>
		IsAddedToLandingBasket,
		///<summary>IsLanded. </summary>
		IsLanded,
		///<summary>LfdId. </summary>
		LfdId,
		///<summary>LandingFormNumber. </summary>
		LandingFormNumber,
		///<summary>LandingPortName. </summary>
		LandingPortName,
		///<summary>LandingCountryName. </summary>
		LandingCountryName,
		///<summary>LandingDate. </summary>
		LandingDate,
		///<summary>LinkedHdmcomponentId. </summary>
		LinkedHdmcomponentId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>IsMarketPlace. </summary>
		IsMarketPlace,
		///<summary>AlternativeNoCount. </summary>
		AlternativeNoCount,
		///<summary>EquipmentCategoryName. </summary>
		EquipmentCategoryName,
		///<summary>MlaIdConditionSource. </summary>
		MlaIdConditionSource,
		///<summary>ConditionSourceId. </summary>
		ConditionSourceId,
		///<summary>PwcId. </summary>
		PwcId,
		///<summary>ConditionName. </summary>
		ConditionName,
		///<summary>AlternativePartType. </summary>
		AlternativePartType,
		///<summary>AlternativePartNumberDescription. </summary>
		AlternativePartNumberDescription,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchComponentsForOrder resultset.</summary>
	public enum SearchComponentsForOrderFieldIndex {
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		///<summary>ClassCode. </summary>
		ClassCode,
		///<summary>Maker. </summary>
		Maker,
		///<summary>Model. </summary>
		Model,
		///<summary>SerialNo. </summary>
		SerialNo,
		///<summary>Position. </summary>
		Position,
		///<summary>Designer. </summary>
		Designer,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>Department. </summary>
		Department,
		///<summary>VivId. </summary>
		VivId,
		///<summary>VivName. </summary>
		VivName,
		///<summary>VivMakersRef. </summary>
		VivMakersRef,
		///<summary>VivDrawingPos. </summary>
		VivDrawingPos,
		///<summary>VivPlateSheetNumber. </summary>
		VivPlateSheetNumber,
		///<summary>Rob. </summary>
		Rob,
		///<summary>NewStock. </summary>
		NewStock,
		///<summary>ReconditionedStock. </summary>
		ReconditionedStock,
		///<summary>Unit. </summary>
		Unit,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>CidId. </summary>
		CidId,
		///<summary>CatalogName. </summary>
		CatalogName,
		///<summary>BaseUnitCost. </summary>
		BaseUnitCost,
		///<summary>IsMarketPlaceActive. </summary>
		IsMarketPlaceActive,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchEntityComponentHierarchyResult resultset.</summary>
	public enum SearchEntityComponentHierarchyResultFieldIndex {
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>Department. </summary>
		Department,
		///<summary>ComponentPosition. </summary>
		ComponentPosition,
		///<summary>ComponentClassCode. </summary>
		ComponentClassCode,
		///<summary>Model. </summary>
		Model,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>Designer. </summary>
		Designer,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchEntityPurchaseOrdersProjection resultset.</summary>
	public enum SearchEntityPurchaseOrdersProjectionFieldIndex {
		///<summary>EpoId. </summary>
		EpoId,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>CoyName. </summary>
		CoyName,
		///<summary>AccId. </summary>
		AccId,
		///<summary>EpoOrderNumber. </summary>
		EpoOrderNumber,
		///<summary>EpoOrderName. </summary>
		EpoOrderName,
		///<summary>EsoId. </summary>
		EsoId,
		///<summary>EsoDescription. </summary>
		EsoDescription,
		///<summary>PsoId. </summary>
		PsoId,
		///<summary>EssName. </summary>
		EssName,
		///<summary>EpoTypeId. </summary>
		EpoTypeId,
		///<summary>EpoTypeDescription. </summary>
		EpoTypeDescription,
		///<summary>EpoOrderPriority. </summary>
		EpoOrderPriority,
		///<summary>CmpId. </summary>
		CmpId,
		///<summary>CmpName. </summary>
		CmpName,
		///<summary>EpoOrderDate. </summary>
		EpoOrderDate,
		///<summary>EpoDateEntered. </summary>
		EpoDateEntered,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchGenericComponentProjection resultset.</summary>
	public enum SearchGenericComponentProjectionFieldIndex {
		///<summary>ComponentId. </summary>
		ComponentId,
		///<summary>ComponentName. </summary>
		ComponentName,
		///<summary>ComponentCode. </summary>
		ComponentCode,
		///<summary>ParentComponentId. </summary>
		ParentComponentId,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>MakerId. </summary>
		MakerId,
		///<summary>MakerName. </summary>
		MakerName,
		///<summary>DesignerId. </summary>
		DesignerId,
		///<summary>Designer. </summary>
		Designer,
		///<summary>TypeId. </summary>
		TypeId,
		///<summary>ModelType. </summary>
		ModelType,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchGenericJobProjection resultset.</summary>
	public enum SearchGenericJobProjectionFieldIndex {
		///<summary>JobId. </summary>
		JobId,
		///<summary>JobName. </summary>
		JobName,
		///<summary>JobType. </summary>
		JobType,
		///<summary>JobIntervalType. </summary>
		JobIntervalType,
		///<summary>SystemArea. </summary>
		SystemArea,
		///<summary>SystemAreaId. </summary>
		SystemAreaId,
		///<summary>CalendarBasedCounter. </summary>
		CalendarBasedCounter,
		///<summary>CalendarType. </summary>
		CalendarType,
		///<summary>RunningHoursCounter. </summary>
		RunningHoursCounter,
		///<summary>RunningHoursToRangeCounter. </summary>
		RunningHoursToRangeCounter,
		///<summary>EventCounter. </summary>
		EventCounter,
		///<summary>RevolutionCounter. </summary>
		RevolutionCounter,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>MappedComponentCount. </summary>
		MappedComponentCount,
		///<summary>MlaIndicationTypeId. </summary>
		MlaIndicationTypeId,
		///<summary>MlaIndicationType. </summary>
		MlaIndicationType,
		///<summary>JsaRequired. </summary>
		JsaRequired,
		///<summary>JsaPermit. </summary>
		JsaPermit,
		///<summary>CalendarRangeToValue. </summary>
		CalendarRangeToValue,
		///<summary>JobIntervalTypeId. </summary>
		JobIntervalTypeId,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchMappedReportFormLibraryProjection resultset.</summary>
	public enum SearchMappedReportFormLibraryProjectionFieldIndex {
		///<summary>FormId. </summary>
		FormId,
		///<summary>FormName. </summary>
		FormName,
		///<summary>IsSelectedSystemAreaMapped. </summary>
		IsSelectedSystemAreaMapped,
		///<summary>MappedSystemAreaCount. </summary>
		MappedSystemAreaCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchPurchaseOrdersProjection resultset.</summary>
	public enum SearchPurchaseOrdersProjectionFieldIndex {
		///<summary>VesId. </summary>
		VesId,
		///<summary>AccId. </summary>
		AccId,
		///<summary>AccountCodeDesc. </summary>
		AccountCodeDesc,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>OrdOrderNumber. </summary>
		OrdOrderNumber,
		///<summary>OrdStage. </summary>
		OrdStage,
		///<summary>OrdStatus. </summary>
		OrdStatus,
		///<summary>OrdOrderName. </summary>
		OrdOrderName,
		///<summary>OrdType. </summary>
		OrdType,
		///<summary>OrdOrderStatus. </summary>
		OrdOrderStatus,
		///<summary>OrdOrderDate. </summary>
		OrdOrderDate,
		///<summary>OrdDateEntered. </summary>
		OrdDateEntered,
		///<summary>SupplierName. </summary>
		SupplierName,
		///<summary>VesselName. </summary>
		VesselName,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Currency. </summary>
		Currency,
		///<summary>OrdCost. </summary>
		OrdCost,
		///<summary>OrdBalance. </summary>
		OrdBalance,
		///<summary>PrjDesc. </summary>
		PrjDesc,
		///<summary>OrdDeliveryDate. </summary>
		OrdDeliveryDate,
		///<summary>DryDock. </summary>
		DryDock,
		///<summary>VlkCatalogSource. </summary>
		VlkCatalogSource,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchReportFormLibraryProjection resultset.</summary>
	public enum SearchReportFormLibraryProjectionFieldIndex {
		///<summary>FormId. </summary>
		FormId,
		///<summary>FormName. </summary>
		FormName,
		///<summary>PjlId. </summary>
		PjlId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>SystemAreaName. </summary>
		SystemAreaName,
		///<summary>MappedJobsCount. </summary>
		MappedJobsCount,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SearchSparePartDetailProjection resultset.</summary>
	public enum SearchSparePartDetailProjectionFieldIndex {
		///<summary>VivId. </summary>
		VivId,
		///<summary>PartId. </summary>
		PartId,
		///<summary>PartName. </summary>
		PartName,
		///<summary>MakerReferenceNo. </summary>
		MakerReferenceNo,
		///<summary>MakerReferenceNoWithoutSpecialChar. </summary>
		MakerReferenceNoWithoutSpecialChar,
		///<summary>PlateSheetNumber. </summary>
		PlateSheetNumber,
		///<summary>PlateSheetNumberWithoutSpecialChar. </summary>
		PlateSheetNumberWithoutSpecialChar,
		///<summary>DrawingPosition. </summary>
		DrawingPosition,
		///<summary>DrawingPositionWithoutSpecialChar. </summary>
		DrawingPositionWithoutSpecialChar,
		///<summary>Unit. </summary>
		Unit,
		///<summary>Rob. </summary>
		Rob,
		///<summary>NewRob. </summary>
		NewRob,
		///<summary>ReconditionedRob. </summary>
		ReconditionedRob,
		///<summary>ExtraStock. </summary>
		ExtraStock,
		///<summary>MinimumStock. </summary>
		MinimumStock,
		///<summary>TechnicalMinimumStock. </summary>
		TechnicalMinimumStock,
		///<summary>RecommendedRob. </summary>
		RecommendedRob,
		///<summary>OperationalMinimumStock. </summary>
		OperationalMinimumStock,
		///<summary>PendingOrders. </summary>
		PendingOrders,
		///<summary>MinimumReorderLevel. </summary>
		MinimumReorderLevel,
		///<summary>LastPurchaseCost. </summary>
		LastPurchaseCost,
		///<summary>EstimatedCost. </summary>
		EstimatedCost,
		///<summary>IsDangerous. </summary>
		IsDangerous,
		///<summary>DangerousGoodsDescription. </summary>
		DangerousGoodsDescription,
		///<summary>IsCritical. </summary>
		IsCritical,
		///<summary>IsTechnical. </summary>
		IsTechnical,
		///<summary>IsOperational. </summary>
		IsOperational,
		///<summary>RequiredQtyByTechMin. </summary>
		RequiredQtyByTechMin,
		///<summary>RequiredQtyByOprMin. </summary>
		RequiredQtyByOprMin,
		///<summary>CidId. </summary>
		CidId,
		///<summary>CatalogName. </summary>
		CatalogName,
		///<summary>Suppliers. </summary>
		Suppliers,
		///<summary>TotalRecords. </summary>
		TotalRecords,
		///<summary>Sort. </summary>
		Sort,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecMenu table.</summary>
	public enum SecMenuFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsModule. </summary>
		IsModule,
		///<summary>IsQuickLink. </summary>
		IsQuickLink,
		///<summary>IsVesselView. </summary>
		IsVesselView,
		///<summary>MenuName. </summary>
		MenuName,
		///<summary>MenuSequence. </summary>
		MenuSequence,
		///<summary>MenuSequenceDec. </summary>
		MenuSequenceDec,
		///<summary>MenuSortOrder. </summary>
		MenuSortOrder,
		///<summary>MntId. </summary>
		MntId,
		///<summary>ModifiedBy. </summary>
		ModifiedBy,
		///<summary>ModifiedOn. </summary>
		ModifiedOn,
		///<summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		///<summary>ParentQuickLink. </summary>
		ParentQuickLink,
		///<summary>ParentSmnid. </summary>
		ParentSmnid,
		///<summary>QuickLinkGroupName. </summary>
		QuickLinkGroupName,
		///<summary>RowGuid. </summary>
		RowGuid,
		///<summary>SearchTags. </summary>
		SearchTags,
		///<summary>SmnHierarchy. </summary>
		SmnHierarchy,
		///<summary>SmnId. </summary>
		SmnId,
		///<summary>Tooltip. </summary>
		Tooltip,
		///<summary>WpficonGeometryResourceName. </summary>
		WpficonGeometryResourceName,
		///<summary>WpfmoduleName. </summary>
		WpfmoduleName,
		///<summary>WpfnavigationParametersJson. </summary>
		WpfnavigationParametersJson,
		///<summary>WpfviewName. </summary>
		WpfviewName,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecMenuNavigationType table.</summary>
	public enum SecMenuNavigationTypeFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>MntId. </summary>
		MntId,
		///<summary>ModifiedBy. </summary>
		ModifiedBy,
		///<summary>ModifiedOn. </summary>
		ModifiedOn,
		///<summary>NavigationTypeName. </summary>
		NavigationTypeName,
		///<summary>RowGuid. </summary>
		RowGuid,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecMenuRoleRight table.</summary>
	public enum SecMenuRoleRightFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>HasAccess. </summary>
		HasAccess,
		///<summary>ModifiedBy. </summary>
		ModifiedBy,
		///<summary>ModifiedOn. </summary>
		ModifiedOn,
		///<summary>MrrId. </summary>
		MrrId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>RowGuid. </summary>
		RowGuid,
		///<summary>SmnId. </summary>
		SmnId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecRoleCrwRankMapping table.</summary>
	public enum SecRoleCrwRankMappingFieldIndex {
		///<summary>RnkId. </summary>
		RnkId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScmCreateAutoUser. </summary>
		ScmCreateAutoUser,
		///<summary>ScmCreatedBy. </summary>
		ScmCreatedBy,
		///<summary>ScmCreatedOn. </summary>
		ScmCreatedOn,
		///<summary>ScmDeleted. </summary>
		ScmDeleted,
		///<summary>ScmId. </summary>
		ScmId,
		///<summary>ScmUpdatedBy. </summary>
		ScmUpdatedBy,
		///<summary>ScmUpdatedOn. </summary>
		ScmUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecSubModule table.</summary>
	public enum SecSubModuleFieldIndex {
		///<summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SsmCreatedBy. </summary>
		SsmCreatedBy,
		///<summary>SsmCreatedOn. </summary>
		SsmCreatedOn,
		///<summary>SsmDeleted. </summary>
		SsmDeleted,
		///<summary>SsmId. </summary>
		SsmId,
		///<summary>SsmName. </summary>
		SsmName,
		///<summary>SsmType. </summary>
		SsmType,
		///<summary>SsmUpdatedBy. </summary>
		SsmUpdatedBy,
		///<summary>SsmUpdatedOn. </summary>
		SsmUpdatedOn,
		///<summary>SsmVesselQuery. </summary>
		SsmVesselQuery,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SectionHierarchyWithAttachmentProjection resultset.</summary>
	public enum SectionHierarchyWithAttachmentProjectionFieldIndex {
		///<summary>VisId. </summary>
		VisId,
		///<summary>SecId. </summary>
		SecId,
		///<summary>ParentVisId. </summary>
		ParentVisId,
		///<summary>ParentSecId. </summary>
		ParentSecId,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>SectionName. </summary>
		SectionName,
		///<summary>SectionCode. </summary>
		SectionCode,
		///<summary>SectionSequence. </summary>
		SectionSequence,
		///<summary>TotalAttachments. </summary>
		TotalAttachments,
		///<summary>HierarchyLevel. </summary>
		HierarchyLevel,
		///<summary>HasAttachmentAdded. </summary>
		HasAttachmentAdded,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecuredControl table.</summary>
	public enum SecuredControlFieldIndex {
		///<summary>ApplicableForVessel. </summary>
		ApplicableForVessel,
		///<summary>ControlDescription. </summary>
		ControlDescription,
		///<summary>ControlId. </summary>
		ControlId,
		///<summary>ControlIdentifier. </summary>
		ControlIdentifier,
		///<summary>ControlName. </summary>
		ControlName,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsGlobalControl. </summary>
		IsGlobalControl,
		///<summary>ModuleId. </summary>
		ModuleId,
		///<summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SecuredUserRole table.</summary>
	public enum SecuredUserRoleFieldIndex {
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>CreatedOn. </summary>
		CreatedOn,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsPrimaryRole. </summary>
		IsPrimaryRole,
		///<summary>RoleId. </summary>
		RoleId,
		///<summary>RoleIdentifier. </summary>
		RoleIdentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SecuserRoleId. </summary>
		SecuserRoleId,
		///<summary>UpdatedBy. </summary>
		UpdatedBy,
		///<summary>UpdatedOn. </summary>
		UpdatedOn,
		///<summary>UsrId. </summary>
		UsrId,
		///<summary>VesId. </summary>
		VesId,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the SeempAuditEventType table.</summary>
	public enum SeempAuditEventTypeFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SatCreatedBy. </summary>
		SatCreatedBy,
		///<summary>SatCreatedOn. </summary>
		SatCreatedOn,
		///<summary>SatId. </summary>
		SatId,
		///<summary>SatName. </summary>
		SatName,
		///<summary>SatUpdatedBy. </summary>
		SatUpdatedBy,
		///<summary>SatUpdatedOn. </summary>
		SatUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ServerTemplateFileUploadLog table.</summary>
	public enum ServerTemplateFileUploadLogFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TulCreatedBy. </summary>
		TulCreatedBy,
		///<summary>TulCreatedOn. </summary>
		TulCreatedOn,
		///<summary>TulErrorDetails. </summary>
		TulErrorDetails,
		///<summary>TulFilename. </summary>
		TulFilename,
		///<summary>TulFolderLocation. </summary>
		TulFolderLocation,
		///<summary>TulId. </summary>
		TulId,
		///<summary>TulIsSuccess. </summary>
		TulIsSuccess,
		///<summary>TulMatchedId. </summary>
		TulMatchedId,
		///<summary>TulMatchedTableName. </summary>
		TulMatchedTableName,
		///<summary>TulUpdatedBy. </summary>
		TulUpdatedBy,
		///<summary>TulUpdatedOn. </summary>
		TulUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
	
	/// <summary>Enum definition of the fields for the ServerTemplatesFolderLocation table.</summary>
	public enum ServerTemplatesFolderLocationFieldIndex {
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>StlCreatedBy. </summary>
		StlCreatedBy,
		///<summary>StlCreatedOn. </summary>
		StlCreatedOn,
		///<summary>StlFolderLocation. </summary>
		StlFolderLocation,
		///<summary>StlGroup. </summary>
		StlGroup,
		///<summary>StlId. </summary>
		StlId,
		///<summary>StlIsActive. </summary>
		StlIsActive,
		///<summary>StlIsPrimaryLocation. </summary>
		StlIsPrimaryLocation,
		///<summary>StlUpdatedBy. </summary>
		StlUpdatedBy,
		///<summary>StlUpdatedOn. </summary>
		StlUpdatedOn,
		///<summary>Dummy enum value indicating the amount of fields in this enum.</summary>
		AmountOfFields,
	}
}
