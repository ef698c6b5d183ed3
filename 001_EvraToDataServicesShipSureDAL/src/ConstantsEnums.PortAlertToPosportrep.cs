namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Index enum to fast-access the fields of the PortAlert entity.
	/// </summary>
	public enum PortAlertFieldIndex
	{
		/// <summary>
		/// Each member is a zero-based slot in the PortAlert field set, so the numbers must stay in
		/// step with that set's order. Fields run in alphabetical order by name, which is why CntId
		/// takes slot 0 ahead of the Pat* fields.
		/// </summary>
		CntId = 0,
		PatActive = 1,
		PatCreatedBy = 2,
		PatCreatedOn = 3,
		PatDelete = 4,
		PatDescription = 5,
		PatId = 6,
		PatIsHighAlert = 7,
		PatTitle = 8,
		PatUpdatedBy = 9,
		PatUpdatedOn = 10,
		/// <summary>
		/// PrtId is 11 here but 6 in PortExtenstionFieldIndex and 4 in PortFieldIndex. Cast a value
		/// only to the enum of the entity it came from, or it will reach the wrong field.
		/// </summary>
		PrtId = 11,
		Rowguid = 12,
		/// <summary>
		/// AmountOfFields is the count, not a field. With 13 fields the valid slots run 0 through
		/// 12, so it can size an array or bound a loop, but it never addresses a field.
		/// </summary>
		AmountOfFields = 13,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortAlertPositionAcknowledgmentListProjection entity.
	/// </summary>
	public enum PortAlertPositionAcknowledgmentListProjectionFieldIndex
	{
		/// <summary>
		/// Projection members follow the projection's column order, not alphabetical order.
		/// Reordering them moves every later slot.
		/// </summary>
		PortAlertId = 0,
		VesselLastAknowledgementDate = 1,
		VesselValidityDate = 2,
		OfficeLastAknowledgementDate = 3,
		OfficeValidityDate = 4,
		ValidDays = 5,
		/// <summary>
		/// With six columns, the usable slots are 0 to 5.
		/// </summary>
		AmountOfFields = 6,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortEmissionReportProjection entity.
	/// </summary>
	public enum PortEmissionReportProjectionFieldIndex
	{
		PortEmission = 0,
		/// <summary>
		/// A single-column projection, so the only field slot is 0.
		/// </summary>
		AmountOfFields = 1,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortExtenstion entity.
	/// </summary>
	public enum PortExtenstionFieldIndex
	{
		PexCreatedBy = 0,
		PexCreatedOn = 1,
		PexCrewChangeCost = 2,
		PexId = 3,
		PexUpdatedBy = 4,
		PexUpdatedOn = 5,
		PrtId = 6,
		Rowguid = 7,
		AmountOfFields = 8,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Port entity.
	/// </summary>
	public enum PortFieldIndex
	{
		CntId = 0,
		PlaIdLocationType = 1,
		PrtDeleted = 2,
		PrtEndDate = 3,
		PrtId = 4,
		PrtImoNumber = 5,
		PrtIsAlertAdded = 6,
		PrtIsServiceMapped = 7,
		PrtLatDegree = 8,
		PrtLatIndicator = 9,
		PrtLatMin = 10,
		PrtLongDegree = 11,
		PrtLongIndicator = 12,
		PrtLongMin = 13,
		PrtLrhub = 14,
		PrtName = 15,
		PrtStartDate = 16,
		PrtState = 17,
		PrtStatus = 18,
		PrtUnctad = 19,
		PrtUpdatedBy = 20,
		PrtUpdatedOn = 21,
		Rowguid = 22,
		AmountOfFields = 23,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortPlanningActivityComment entity.
	/// </summary>
	public enum PortPlanningActivityCommentFieldIndex
	{
		PpaId = 0,
		PpcComment = 1,
		PpcCreatedBy = 2,
		PpcCreatedOn = 3,
		PpcDeleted = 4,
		PpcId = 5,
		PpcUpdatedBy = 6,
		PpcUpdatedOn = 7,
		Rowguid = 8,
		VesId = 9,
		AmountOfFields = 10,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortPlanningOverviewSearchProjection entity.
	/// </summary>
	public enum PortPlanningOverviewSearchProjectionFieldIndex
	{
		/// <summary>
		/// Slots follow the column order of the search projection. Adding or removing a column
		/// shifts every member after it, and any stored or hard-coded number then reads the wrong
		/// column.
		/// </summary>
		VesselId = 0,
		VesselName = 1,
		CountryId = 2,
		CountryName = 3,
		PortId = 4,
		PortName = 5,
		Hubport = 6,
		PosId = 7,
		ActivityId = 8,
		Activity = 9,
		FromDate = 10,
		ToDate = 11,
		/// <summary>
		/// ActivityDate1 to ActivityDate4 take slots 12 to 15, and ActivityStatus1 to
		/// ActivityStatus4 take 16 to 19. Date n therefore sits four slots before status n, for
		/// example date 2 at 13 and status 2 at 17.
		/// </summary>
		ActivityDate1 = 12,
		ActivityDate2 = 13,
		ActivityDate3 = 14,
		ActivityDate4 = 15,
		ActivityStatus1 = 16,
		ActivityStatus2 = 17,
		ActivityStatus3 = 18,
		ActivityStatus4 = 19,
		HasPortAgent = 20,
		ExpectedDeliveryCount = 21,
		CertificateOverdueCount = 22,
		CertificateInRangeCount = 23,
		CrewSignOnCount = 24,
		CrewSignOffCount = 25,
		PortActivitiesCount = 26,
		TechnicalOfficeName = 27,
		TechnicalFleetName = 28,
		/// <summary>
		/// The three agent blocks each hold eight fields in the same order. Agent n's Id is at 29 +
		/// 8 × (n − 1), so 29, 37 and 45, and each other field keeps the same offset from its
		/// block's Id. Agent2Email is 37 + 4 = 41.
		/// </summary>
		Agent1Id = 29,
		Agent1Name = 30,
		Agent1Address = 31,
		Agent1Telephone = 32,
		Agent1Email = 33,
		Agent1Fax = 34,
		Agent1Mobile = 35,
		Agent1Notes = 36,
		Agent2Id = 37,
		Agent2Name = 38,
		Agent2Address = 39,
		Agent2Telephone = 40,
		Agent2Email = 41,
		Agent2Fax = 42,
		Agent2Mobile = 43,
		Agent2Notes = 44,
		Agent3Id = 45,
		Agent3Name = 46,
		Agent3Address = 47,
		Agent3Telephone = 48,
		Agent3Email = 49,
		Agent3Fax = 50,
		Agent3Mobile = 51,
		Agent3Notes = 52,
		PortAlertAdded = 53,
		PortServiceMapped = 54,
		PortAgentMapped = 55,
		CompanyPortMapped = 56,
		/// <summary>
		/// TotalRecords is held in every row of this projection and carries the same value on each,
		/// rather than being a field of one record.
		/// </summary>
		TotalRecords = 57,
		VesselType = 58,
		VesselAge = 59,
		PscriskScore = 60,
		VesselFlag = 61,
		VesselFlagName = 62,
		LastPscdate = 63,
		/// <summary>
		/// With 64 columns, the last real slot is 63 (LastPscdate).
		/// </summary>
		AmountOfFields = 64,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortService entity.
	/// </summary>
	public enum PortServiceFieldIndex
	{
		PrtId = 0,
		PsmActive = 1,
		PsmCreatedBy = 2,
		PsmCreatedOn = 3,
		PsmId = 4,
		PsmUpdatedBy = 5,
		PsmUpdatedOn = 6,
		PstId = 7,
		Rowguid = 8,
		AmountOfFields = 9,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PortServiceType entity.
	/// </summary>
	public enum PortServiceTypeFieldIndex
	{
		PstActive = 0,
		PstCreatedBy = 1,
		PstCreatedOn = 2,
		PstId = 3,
		PstIdParent = 4,
		PstName = 5,
		PstSortOrder = 6,
		PstUpdatedBy = 7,
		PstUpdatedOn = 8,
		Rowguid = 9,
		AmountOfFields = 10,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Pos24HrWeather entity.
	/// </summary>
	public enum Pos24HrWeatherFieldIndex
	{
		/// <summary>
		/// Alphabetical ordering puts the Pdr* foreign key before the Phw* fields. A field added
		/// with an earlier name renumbers everything after it.
		/// </summary>
		PdrIdSwellDirection = 0,
		PhwCreatedBy = 1,
		PhwCreatedOn = 2,
		PhwId = 3,
		PhwIsDeleted = 4,
		PhwRecordedAt = 5,
		PhwUpdatedBy = 6,
		PhwUpdatedOn = 7,
		PhwWindDir = 8,
		PhwWindForce = 9,
		PhwWindSpeed = 10,
		ProId = 11,
		Rowguid = 12,
		SpaId = 13,
		WavId = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosAttributeLookup entity.
	/// </summary>
	public enum PosAttributeLookupFieldIndex
	{
		PlkCreatedBy = 0,
		PlkCreatedOn = 1,
		PlkDeleted = 2,
		PlkDescription = 3,
		PlkFieldMapping = 4,
		PlkGeometry = 5,
		PlkId = 6,
		PlkIdParent = 7,
		PlkLookupCode = 8,
		PlkName = 9,
		PlkParam1 = 10,
		PlkReadOnly = 11,
		PlkSortIndex = 12,
		PlkUpdatedBy = 13,
		PlkUpdatedOn = 14,
		PlkViewOnly = 15,
		Rowguid = 16,
		AmountOfFields = 17,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosAuditLogEventType entity.
	/// </summary>
	public enum PosAuditLogEventTypeFieldIndex
	{
		PoeCreatedBy = 0,
		PoeCreatedOn = 1,
		PoeId = 2,
		PoeName = 3,
		PoeUpdatedBy = 4,
		PoeUpdatedOn = 5,
		Rowguid = 6,
		AmountOfFields = 7,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosAuditLog entity.
	/// </summary>
	public enum PosAuditLogFieldIndex
	{
		CrwId = 0,
		CrwIdTp = 1,
		PlkId = 2,
		PoeId = 3,
		PolCreatedBy = 4,
		PolCreatedOn = 5,
		PolDescription = 6,
		PolId = 7,
		PolNewId = 8,
		PolNewValue = 9,
		PolOldId = 10,
		PolOldValue = 11,
		PolParam1 = 12,
		PolUpdatedBy = 13,
		PolUpdatedOn = 14,
		PolUpdatedUtc = 15,
		RecId = 16,
		RnkId = 17,
		RoleIdentifier = 18,
		Rowguid = 19,
		VesId = 20,
		AmountOfFields = 21,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosBunker entity.
	/// </summary>
	public enum PosBunkerFieldIndex
	{
		/// <summary>
		/// Foreign-key fields such as EalIdStatus, GrdId and LsdId sort among the Pbn* fields by
		/// name, so field kind says nothing about its slot.
		/// </summary>
		EalIdStatus = 0,
		GrdId = 1,
		LsdId = 2,
		PbnAgentDetail = 3,
		PbnBarge = 4,
		PbnBoker = 5,
		PbnComments = 6,
		PbnCost = 7,
		PbnCourDate = 8,
		PbnCourier = 9,
		PbnDeleted = 10,
		PbnDensity = 11,
		PbnEnd = 12,
		PbnId = 13,
		PbnLcv = 14,
		PbnMarpolNo = 15,
		PbnMethaneNumberBdn = 16,
		PbnNonCourDate = 17,
		PbnNonCourier = 18,
		PbnOilGradeType = 19,
		PbnOther = 20,
		PbnPercSulphurBdm = 21,
		PbnPercSulphurLab = 22,
		PbnPier = 23,
		PbnPrice = 24,
		PbnQuantity = 25,
		PbnReportDate = 26,
		PbnShipSampleNo = 27,
		PbnStart = 28,
		PbnSulfur = 29,
		PbnSupAddress = 30,
		PbnSupplier = 31,
		PbnSupplierOrBargeSampleNo = 32,
		PbnSupplierQuantity = 33,
		PbnSupTel = 34,
		PbnTestingSampleNo = 35,
		PbnUpdatedBy = 36,
		PbnUpdatedOn = 37,
		PbnViscosity = 38,
		PlkIdBunkerActivtyType = 39,
		PosId = 40,
		PsfId = 41,
		Rowguid = 42,
		VesId = 43,
		AmountOfFields = 44,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosCargoType entity.
	/// </summary>
	public enum PosCargoTypeFieldIndex
	{
		CgtDeleted = 0,
		CgtId = 1,
		CgtType = 2,
		CgtUpdatedBy = 3,
		CgtUpdatedOn = 4,
		Rowguid = 5,
		VgtId = 6,
		AmountOfFields = 7,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosCharterHistory entity.
	/// </summary>
	public enum PosCharterHistoryFieldIndex
	{
		ChtId = 0,
		HchAvgSpeed = 1,
		HchCargoBoilOff = 2,
		HchComment = 3,
		HchCreatedBy = 4,
		HchCreatedOn = 5,
		HchDeleted = 6,
		HchDo = 7,
		HchFo = 8,
		HchGo = 9,
		HchId = 10,
		HchLng = 11,
		HchLsfo = 12,
		HchOrderUpdatedDate = 13,
		HchOrderUpdatedToDate = 14,
		HchRpm = 15,
		HchUpdatedBy = 16,
		HchUpdatedOn = 17,
		PlkId = 18,
		Rowguid = 19,
		AmountOfFields = 20,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosExternalMapping entity.
	/// </summary>
	public enum PosExternalMappingFieldIndex
	{
		PsmClient = 0,
		PsmDeleted = 1,
		PsmExternalDesc = 2,
		PsmId = 3,
		PsmLookupCode = 4,
		PsmOpMode = 5,
		PsmShipsureDesc = 6,
		PsmShipsureId = 7,
		PsmUpdatedBy = 8,
		PsmUpdatedOn = 9,
		PsmViewName = 10,
		Rowguid = 11,
		AmountOfFields = 12,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPort24HrWeather entity.
	/// </summary>
	public enum PosPort24HrWeatherFieldIndex
	{
		/// <summary>
		/// This has the same shape as Pos24HrWeatherFieldIndex but is a different entity. Here slot
		/// 12 is PsfId and 13 is Rowguid, while the other enum has Rowguid at 12 and SpaId at 13.
		/// </summary>
		PdrIdSwellDirection = 0,
		PphCreatedBy = 1,
		PphCreatedOn = 2,
		PphId = 3,
		PphIsDeleted = 4,
		PphRecordedAt = 5,
		PphUpdatedBy = 6,
		PphUpdatedOn = 7,
		PphWindDir = 8,
		PphWindForce = 9,
		PphWindSpeed = 10,
		ProId = 11,
		PsfId = 12,
		Rowguid = 13,
		WavId = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPortDailyPositionActivity entity.
	/// </summary>
	public enum PosPortDailyPositionActivityFieldIndex
	{
		PdpCreatedBy = 0,
		PdpCreatedOn = 1,
		PdpDate = 2,
		PdpDeleted = 3,
		PdpDescription = 4,
		PdpId = 5,
		PdpUpdatedBy = 6,
		PdpUpdatedOn = 7,
		PdpUpdatedOnUtc = 8,
		PosId = 9,
		PsfId = 10,
		RoleIdentifier = 11,
		Rowguid = 12,
		SpaId = 13,
		VesId = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPortEventAttributeData entity.
	/// </summary>
	public enum PosPortEventAttributeDataFieldIndex
	{
		PlkIdAttribute = 0,
		PlkIdRobtype = 1,
		PpeCreatedBy = 2,
		PpeCreatedOn = 3,
		PpeDeleted = 4,
		PpeGradeId = 5,
		PpeId = 6,
		PpeReason = 7,
		PpeTankId = 8,
		PpeUpdatedBy = 9,
		PpeUpdatedOn = 10,
		PpeValue = 11,
		PsfId = 12,
		Rowguid = 13,
		SpaId = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPortEventAttributeMapping entity.
	/// </summary>
	public enum PosPortEventAttributeMappingFieldIndex
	{
		PemCreatedBy = 0,
		PemCreatedOn = 1,
		PemDeleted = 2,
		PemId = 3,
		PemReadOnly = 4,
		PemSortIndex = 5,
		PemUpdatedBy = 6,
		PemUpdatedOn = 7,
		PemViewOnly = 8,
		PlkIdAttributes = 9,
		PlkIdEventType = 10,
		Rowguid = 11,
		AmountOfFields = 12,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPortRunningHour entity.
	/// </summary>
	public enum PosPortRunningHourFieldIndex
	{
		PosId = 0,
		PrhCreatedBy = 1,
		PrhCreatedOn = 2,
		PrhDaily = 3,
		PrhDate = 4,
		PrhDeleted = 5,
		PrhId = 6,
		PrhPartName = 7,
		PrhPowerOutput = 8,
		PrhTotal = 9,
		PrhUpdatedBy = 10,
		PrhUpdatedOn = 11,
		PsfId = 12,
		Rowguid = 13,
		VesId = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosPortTug entity.
	/// </summary>
	public enum PosPortTugFieldIndex
	{
		PosId = 0,
		PsfId = 1,
		PtgAd = 2,
		PtgDeleted = 3,
		PtgId = 4,
		PtgMadeFast = 5,
		PtgName = 6,
		PtgReleased = 7,
		PtgUpdatedBy = 8,
		PtgUpdatedOn = 9,
		Rowguid = 10,
		VesId = 11,
		AmountOfFields = 12,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosSeaBreak entity.
	/// </summary>
	public enum PosSeaBreakFieldIndex
	{
		PgrId = 0,
		PlaId = 1,
		PlkIdBreakInPassageType = 2,
		PlkIdOffHireType = 3,
		PosId = 4,
		PtrId = 5,
		Rowguid = 6,
		SpaId = 7,
		SpbApprovedHrs = 8,
		SpbComment = 9,
		SpbDeleted = 10,
		SpbDo = 11,
		SpbDur = 12,
		SpbDurD = 13,
		SpbFoMe = 14,
		SpbFrom = 15,
		SpbGo = 16,
		SpbId = 17,
		SpbLat1 = 18,
		SpbLat2 = 19,
		SpbLat3 = 20,
		SpbLng = 21,
		SpbLngcargo = 22,
		SpbLong1 = 23,
		SpbLong2 = 24,
		SpbLong3 = 25,
		SpbLsfo = 26,
		SpbOut = 27,
		SpbOutD = 28,
		SpbOutServ = 29,
		SpbPortNew = 30,
		SpbTo = 31,
		SpbTotRev = 32,
		SpbTotRev1 = 33,
		SpbTotRev2 = 34,
		SpbUpdatedBy = 35,
		SpbUpdatedOn = 36,
		VesId = 37,
		VlkIdBreakInPassageType = 38,
		AmountOfFields = 39,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosSeaPassageRunningHour entity.
	/// </summary>
	public enum PosSeaPassageRunningHourFieldIndex
	{
		EvpId = 0,
		PosId = 1,
		Rowguid = 2,
		SpaId = 3,
		VesId = 4,
		VrhCreatedBy = 5,
		VrhCreatedOn = 6,
		VrhDaily = 7,
		VrhDailyKwh = 8,
		VrhId = 9,
		VrhPartName = 10,
		VrhPowerOutput = 11,
		VrhSpadate = 12,
		VrhTotal = 13,
		VrhUpdatedBy = 14,
		VrhUpdatedOn = 15,
		VrhVesParticularTypeCode = 16,
		AmountOfFields = 17,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosWave entity.
	/// </summary>
	public enum PosWaveFieldIndex
	{
		/// <summary>
		/// Rowguid takes slot 0 only because "R" sorts before "W". It is not a key position.
		/// </summary>
		Rowguid = 0,
		WavId = 1,
		WavMax = 2,
		WavMaxDecimal = 3,
		WavMin = 4,
		WavMinDecimal = 5,
		WavName = 6,
		WavUpdatedBy = 7,
		WavUpdatedOn = 8,
		AmountOfFields = 9,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PosWindForce entity.
	/// </summary>
	public enum PosWindForceFieldIndex
	{
		PwfDescription = 0,
		PwfId = 1,
		PwfMaxSpeed = 2,
		PwfMinSpeed = 3,
		PwfName = 4,
		PwfScale = 5,
		PwfUpdatedBy = 6,
		PwfUpdatedOn = 7,
		Rowguid = 8,
		WavId = 9,
		AmountOfFields = 10,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posactivitytype entity.
	/// </summary>
	public enum PosactivitytypeFieldIndex
	{
		PlaEquipmentMandatory = 0,
		PlaId = 1,
		PlaIdParent = 2,
		PlaIdStartEvent = 3,
		PlaIsRequiredForCorrection = 4,
		PlaIsSpevent = 5,
		PlaName = 6,
		PlaParam1 = 7,
		PlaShowDistance = 8,
		PlaSp = 9,
		PlaType = 10,
		PlaUpdatedBy = 11,
		PlaUpdatedOn = 12,
		PlaViewName = 13,
		Rowguid = 14,
		AmountOfFields = 15,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posbarmovement entity.
	/// </summary>
	public enum PosbarmovementFieldIndex
	{
		PbmCreatedBy = 0,
		PbmCreatedOn = 1,
		PbmId = 2,
		PbmIsDeleted = 3,
		PbmUpdatedBy = 4,
		PbmUpdatedOn = 5,
		PbmValue = 6,
		Rowguid = 7,
		AmountOfFields = 8,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Poscargo entity.
	/// </summary>
	public enum PoscargoFieldIndex
	{
		/// <summary>
		/// At 67 fields this is one of the larger sets. Slots 0 and 1 are foreign keys that sort
		/// ahead of every Crg* field.
		/// </summary>
		CgtId = 0,
		CmpIdCharterer = 1,
		CrgApi = 2,
		CrgArrDep = 3,
		CrgBerth = 4,
		CrgBlcode = 5,
		CrgBlgrBbls = 6,
		CrgBlgrLt = 7,
		CrgBlgrMt = 8,
		CrgBlnetBbls = 9,
		CrgBlnetLt = 10,
		CrgBlnetMt = 11,
		CrgCargoInspect = 12,
		CrgConsign = 13,
		CrgDate = 14,
		CrgDefaultTank = 15,
		CrgDeleted = 16,
		CrgDensity = 17,
		CrgDiam1 = 18,
		CrgDiam2 = 19,
		CrgDiam3 = 20,
		CrgDiam4 = 21,
		CrgDiam5 = 22,
		CrgDiam6 = 23,
		CrgDiam7 = 24,
		CrgDraftAft = 25,
		CrgDraftFwd = 26,
		CrgFreeWater = 27,
		CrgHose = 28,
		CrgId = 29,
		CrgLetterOfProtest = 30,
		CrgList = 31,
		CrgListPs = 32,
		CrgListTank = 33,
		CrgName = 34,
		CrgParcel = 35,
		CrgPressAct = 36,
		CrgPressPerm = 37,
		CrgQuantity = 38,
		CrgRateAct = 39,
		CrgRatePerm = 40,
		CrgReceiver = 41,
		CrgRemark = 42,
		CrgSfgLt = 43,
		CrgSfgrBbls = 44,
		CrgSfgrMt = 45,
		CrgSfnetBbls = 46,
		CrgSfnetLt = 47,
		CrgSfnetMt = 48,
		CrgShipper = 49,
		CrgShoreFgrMt = 50,
		CrgSlop = 51,
		CrgTemp = 52,
		CrgTempCf = 53,
		CrgTermRepresent = 54,
		CrgTrim = 55,
		CrgUllInn = 56,
		CrgUpdatedBy = 57,
		CrgUpdatedOn = 58,
		CrgWaterMeas = 59,
		MunIdUnit = 60,
		PosId = 61,
		PrtId = 62,
		Rowguid = 63,
		VchId = 64,
		VesId = 65,
		VtaId = 66,
		AmountOfFields = 67,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posetahistory entity.
	/// </summary>
	public enum PosetahistoryFieldIndex
	{
		PehDate = 0,
		PehId = 1,
		PehUpdatedBy = 2,
		PehUpdatedOn = 3,
		PosId = 4,
		Rowguid = 5,
		AmountOfFields = 6,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the PositionListAssumption entity.
	/// </summary>
	public enum PositionListAssumptionFieldIndex
	{
		PoaCancelled = 0,
		PoaCreatedBy = 1,
		PoaCreatedOn = 2,
		PoaDurationDays = 3,
		PoaFrequencyDays = 4,
		PoaId = 5,
		PoaUpdatedBy = 6,
		PoaUpdatedOn = 7,
		PrtId = 8,
		Rowguid = 9,
		VesId = 10,
		AmountOfFields = 11,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Poslist entity.
	/// </summary>
	public enum PoslistFieldIndex
	{
		ChtId = 0,
		CmpId = 1,
		OceId = 2,
		PlaId = 3,
		PlaIdToPcltype = 4,
		PlkIdActivityStatus = 5,
		PlkIdSource = 6,
		PlkIdVerificationStatus = 7,
		PosAgent1 = 8,
		PosAgent1Stat = 9,
		PosAgent2 = 10,
		PosAgent2Stat = 11,
		PosAgent3Details = 12,
		PosAgent3V = 13,
		PosBerth = 14,
		PosCargo = 15,
		PosCrew = 16,
		/// <summary>
		/// PosDate1 to PosDate4 are slots 17 to 20, and PosGmtdate1 to PosGmtdate4 are 24 to 27.
		/// Date n and its Gmt counterpart are therefore always seven slots apart.
		/// </summary>
		PosDate1 = 17,
		PosDate2 = 18,
		PosDate3 = 19,
		PosDate4 = 20,
		PosDeleted = 21,
		PosDistGo = 22,
		PosEstavSpeed = 23,
		PosGmtdate1 = 24,
		PosGmtdate2 = 25,
		PosGmtdate3 = 26,
		PosGmtdate4 = 27,
		PosId = 28,
		PosPax = 29,
		PosPcltype = 30,
		PosPortFrom = 31,
		PosPortTo = 32,
		PosRefInfo = 33,
		PosRemark = 34,
		PosSignedOffBy = 35,
		PosSignedOffRoleId = 36,
		PosSignoffComments = 37,
		PosSignoffDate = 38,
		/// <summary>
		/// PosStatus1 to PosStatus4 are slots 39 to 42, which is 22 slots after the matching
		/// PosDate n.
		/// </summary>
		PosStatus1 = 39,
		PosStatus2 = 40,
		PosStatus3 = 41,
		PosStatus4 = 42,
		PosSupernumeraries = 43,
		PosTotalCargoOnVessel = 44,
		PosTrade = 45,
		PosType = 46,
		PosUpdatedBy = 47,
		PosUpdatedOn = 48,
		/// <summary>
		/// PosUpdBy and PosUpdatedBy are separate fields with separate slots. Use each name as it
		/// stands.
		/// </summary>
		PosUpdBy = 49,
		PosWeathrOut = 50,
		Rowguid = 51,
		VesId = 52,
		VoyId = 53,
		AmountOfFields = 54,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posportevent entity.
	/// </summary>
	public enum PosporteventFieldIndex
	{
		/// <summary>
		/// At 91 fields (slots 0 to 90), the Psf* fields fill slots 13 to 82 between the foreign
		/// keys that sort before and after them.
		/// </summary>
		CrwId = 0,
		CrwIdTp = 1,
		PbmIdBarMovement = 2,
		PbnId = 3,
		PdrIdCurrent = 4,
		PdrIdSwellDir = 5,
		PdrIdWindDir = 6,
		PgrId = 7,
		PlkIdDelayReason = 8,
		PlkIdEventVerificationStatus = 9,
		PlkIdOffHireType = 10,
		PosId = 11,
		PpfId = 12,
		PsfAirTemp = 13,
		PsfApprovedHrs = 14,
		PsfBadWeatherDist = 15,
		PsfBadWeatherHrs = 16,
		PsfBarPressure = 17,
		PsfComment = 18,
		PsfDelayComment = 19,
		PsfDelayDuration = 20,
		PsfDeleted = 21,
		PsfDistance = 22,
		PsfDistanceDrifted = 23,
		PsfDo = 24,
		PsfDoother = 25,
		PsfDraftMeanD = 26,
		PsfDraftMidD = 27,
		PsfDrftAftD = 28,
		PsfDrftFwdD = 29,
		PsfDur = 30,
		PsfDurD = 31,
		PsfElDiesAlt = 32,
		PsfElShaftGen = 33,
		PsfElTurbAlt = 34,
		PsfEndReading = 35,
		PsfEnergyUsed = 36,
		PsfFoMe = 37,
		PsfFoother = 38,
		PsfFrom = 39,
		PsfGo = 40,
		PsfGoother = 41,
		PsfId = 42,
		PsfIsDataCorrected = 43,
		PsfIsDrifted = 44,
		PsfIsEventInIceCondition = 45,
		PsfIsInBound = 46,
		PsfIsIncompleteEvent = 47,
		PsfIsOnAnchorage = 48,
		PsfLastRobEventDate = 49,
		PsfLngMe = 50,
		PsfLngOther = 51,
		PsfLop = 52,
		PsfLsfo = 53,
		PsfLsfoOther = 54,
		PsfNonReeferCount = 55,
		PsfNoOfSupernumeraries = 56,
		PsfOffHire = 57,
		PsfOut = 58,
		PsfQuantity = 59,
		PsfReeferCount = 60,
		PsfReferenceId = 61,
		PsfReferenceInfo = 62,
		PsfRobMismatchReason = 63,
		PsfSeaDir = 64,
		PsfSeaHeig = 65,
		PsfSeaState = 66,
		PsfSeaTemp = 67,
		PsfSecurity = 68,
		PsfShipTime = 69,
		PsfSpeedOverGround = 70,
		PsfStartReading = 71,
		PsfTimeAnchored = 72,
		PsfTimeDrifted = 73,
		PsfTo = 74,
		PsfTotalCrewOnboard = 75,
		PsfTotalPassenger = 76,
		PsfTrueWindDirection = 77,
		PsfTrueWindSpeed = 78,
		PsfUpdatedBy = 79,
		PsfUpdatedOn = 80,
		PsfWaterDensity = 81,
		PsfWindSpeed = 82,
		PtrId = 83,
		PwfIdWindForce = 84,
		RankId = 85,
		Rowguid = 86,
		SwhIdSwellHeig = 87,
		SwlIdSwellLen = 88,
		VesId = 89,
		WavIdWaveDir = 90,
		AmountOfFields = 91,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posportfacttype entity.
	/// </summary>
	public enum PosportfacttypeFieldIndex
	{
		PpfApplicableForRob = 0,
		PpfCheckForIncompleteEvent = 1,
		PpfDate = 2,
		PpfDescription = 3,
		PpfFt = 4,
		PpfId = 5,
		PpfIsConsumptionEvent = 6,
		PpfIsIceEntryEvent = 7,
		PpfIsPortCall = 8,
		PpfIsRequiredForCorrection = 9,
		PpfIsSeaPassage = 10,
		PpfLD = 11,
		PpfName = 12,
		PpfParentId = 13,
		PpfSpecial = 14,
		PpfUpdatedBy = 15,
		PpfUpdatedOn = 16,
		Rowguid = 17,
		AmountOfFields = 18,
	}

	/// <summary>
	/// Index enum to fast-access the fields of the Posportrep entity.
	/// </summary>
	public enum PosportrepFieldIndex
	{
		/// <summary>
		/// PosId sorts before every Ppr* field, so it takes slot 0 and PprId lands at 43 rather
		/// than first.
		/// </summary>
		PosId = 0,
		PprAddOilBalTank = 1,
		PprAddOilCofferd = 2,
		PprAddOilDuct = 3,
		PprAddOilOther = 4,
		PprAddOilVoidSpace = 5,
		PprBilgeArr = 6,
		PprBilgeDep = 7,
		PprBottomLine = 8,
		PprConstDwt = 9,
		/// <summary>
		/// Dg1 to Dg4 each have an Rt/Rtt pair, but Dg5 has only Rt at 26 (18 in this enum). Code
		/// that steps through the pairs by a stride of 2 must stop before Dg5.
		/// </summary>
		PprDg1Rt = 10,
		PprDg1Rtt = 11,
		PprDg2Rt = 12,
		PprDg2Rtt = 13,
		PprDg3Rt = 14,
		PprDg3Rtt = 15,
		PprDg4Rt = 16,
		PprDg4Rtt = 17,
		PprDg5Rt = 18,
		PprDoArr = 19,
		PprDoDep = 20,
		PprDrftAftA = 21,
		PprDrftAftD = 22,
		PprDrftFwdA = 23,
		PprDrftFwdD = 24,
		PprDropTank = 25,
		PprEtcEnd = 26,
		PprEtcStart = 27,
		PprFoArr = 28,
		PprFoDep = 29,
		PprFwArr = 30,
		PprFwCons = 31,
		PprFwDep = 32,
		PprFwgRt = 33,
		PprFwgRtt = 34,
		PprFwSuppl = 35,
		PprFwTechArr = 36,
		PprFwTechCons = 37,
		PprFwTechDep = 38,
		PprFwTechSuppl = 39,
		PprGoArr = 40,
		PprGoDep = 41,
		PprHoseDrop = 42,
		PprId = 43,
		PprLsfoArr = 44,
		PprLsfoCons = 45,
		PprLsfoDep = 46,
		PprLsfoSuppl = 47,
		PprMe1Rt = 48,
		PprMe1Rtt = 49,
		PprMe2Rt = 50,
		PprMe2Rtt = 51,
		PprMe3Rt = 52,
		PprMe3Rtt = 53,
		PprSloobAr = 54,
		PprSloobDep = 55,
		PprSludgeArr = 56,
		PprSludgeDep = 57,
		PprTopLine = 58,
		PprUpdatedBy = 59,
		PprUpdatedOn = 60,
		PprWatDenArr = 61,
		PprWatDenArr1 = 62,
		PprWatDenDep = 63,
		PprWatDenDep1 = 64,
		PprWbalclA = 65,
		PprWbalclD = 66,
		PprWbaldA = 67,
		PprWbaldD = 68,
		Rowguid = 69,
		VesId = 70,
		/// <summary>
		/// With 71 fields, the valid slots are 0 to 70, and VesId is the last.
		/// </summary>
		AmountOfFields = 71,
	}
}
