namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;
	
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrewSearchPagedResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrewSearchPagedResultRow"/> class.</summary>
		public CrewSearchPagedResultRow()
		{
		}
		/// <summary>Gets / sets field Alias: ChemicalExperience</summary>
		public System.Nullable<System.Int32> ChemicalExperience { get; set; }
		/// <summary>Gets / sets field Alias: ClientName</summary>
		public System.String ClientName { get; set; }
		/// <summary>Gets / sets field Alias: CmpcellDesc</summary>
		public System.String CmpcellDesc { get; set; }
		/// <summary>Gets / sets field Alias: CompanyName</summary>
		public System.String CompanyName { get; set; }
		/// <summary>Gets / sets field Alias: CovidVaccineDate</summary>
		public System.Nullable<System.DateTime> CovidVaccineDate { get; set; }
		/// <summary>Gets / sets field Alias: CovidVaccineDocCount</summary>
		public System.Nullable<System.Int32> CovidVaccineDocCount { get; set; }
		/// <summary>Gets / sets field Alias: CpdPlanRestrictType</summary>
		public System.Nullable<System.Int32> CpdPlanRestrictType { get; set; }
		/// <summary>Gets / sets field Alias: CrewAvlFrom</summary>
		public System.Nullable<System.DateTime> CrewAvlFrom { get; set; }
		/// <summary>Gets / sets field Alias: CrewAvlId</summary>
		public System.String CrewAvlId { get; set; }
		/// <summary>Gets / sets field Alias: CrewRecruiter</summary>
		public System.String CrewRecruiter { get; set; }
		/// <summary>Gets / sets field Alias: CrewSupplyOfficeDescription</summary>
		public System.String CrewSupplyOfficeDescription { get; set; }
		/// <summary>Gets / sets field Alias: CrsId</summary>
		public System.String CrsId { get; set; }
		/// <summary>Gets / sets field Alias: Crw3rdPartyAgent</summary>
		public System.String Crw3rdPartyAgent { get; set; }
		/// <summary>Gets / sets field Alias: CrwCplId</summary>
		public System.String CrwCplId { get; set; }
		/// <summary>Gets / sets field Alias: CrwCplIdPlan</summary>
		public System.String CrwCplIdPlan { get; set; }
		/// <summary>Gets / sets field Alias: CrwDob</summary>
		public System.Nullable<System.DateTime> CrwDob { get; set; }
		/// <summary>Gets / sets field Alias: CrwEmploymentEntity</summary>
		public System.String CrwEmploymentEntity { get; set; }
		/// <summary>Gets / sets field Alias: CrwEmploymentType</summary>
		public System.String CrwEmploymentType { get; set; }
		/// <summary>Gets / sets field Alias: CrwForeName</summary>
		public System.String CrwForeName { get; set; }
		/// <summary>Gets / sets field Alias: CrwId</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets field Alias: CrwIsEstimated</summary>
		public System.Nullable<System.Boolean> CrwIsEstimated { get; set; }
		/// <summary>Gets / sets field Alias: CrwMedHistory</summary>
		public System.Nullable<System.Boolean> CrwMedHistory { get; set; }
		/// <summary>Gets / sets field Alias: CrwOwnerSeafarer</summary>
		public System.Nullable<System.Boolean> CrwOwnerSeafarer { get; set; }
		/// <summary>Gets / sets field Alias: CrwPayThroughSystem</summary>
		public System.Nullable<System.Boolean> CrwPayThroughSystem { get; set; }
		/// <summary>Gets / sets field Alias: CrwPid</summary>
		public System.String CrwPid { get; set; }
		/// <summary>Gets / sets field Alias: CrwPreferredOnBoardDate</summary>
		public System.Nullable<System.DateTime> CrwPreferredOnBoardDate { get; set; }
		/// <summary>Gets / sets field Alias: CrwReadyForPromotion</summary>
		public System.Nullable<System.Boolean> CrwReadyForPromotion { get; set; }
		/// <summary>Gets / sets field Alias: CrwSurname</summary>
		public System.String CrwSurname { get; set; }
		/// <summary>Gets / sets field Alias: CurrentVesselDwt</summary>
		public System.Nullable<System.Int32> CurrentVesselDwt { get; set; }
		/// <summary>Gets / sets field Alias: CurrentVesselName</summary>
		public System.String CurrentVesselName { get; set; }
		/// <summary>Gets / sets field Alias: DryCargoExperience</summary>
		public System.Nullable<System.Int32> DryCargoExperience { get; set; }
		/// <summary>Gets / sets field Alias: EmployeeId</summary>
		public System.String EmployeeId { get; set; }
		/// <summary>Gets / sets field Alias: FleetDescription</summary>
		public System.String FleetDescription { get; set; }
		/// <summary>Gets / sets field Alias: GasExperience</summary>
		public System.Nullable<System.Int32> GasExperience { get; set; }
		/// <summary>Gets / sets field Alias: LastContactedDate</summary>
		public System.Nullable<System.DateTime> LastContactedDate { get; set; }
		/// <summary>Gets / sets field Alias: LastVesselDwt</summary>
		public System.Nullable<System.Int32> LastVesselDwt { get; set; }
		/// <summary>Gets / sets field Alias: LastVesselName</summary>
		public System.String LastVesselName { get; set; }
		/// <summary>Gets / sets field Alias: MarineOperationsCrewingOfficeLocationCode</summary>
		public System.String MarineOperationsCrewingOfficeLocationCode { get; set; }
		/// <summary>Gets / sets field Alias: MarineOperationsTechnicalOfficeLocationCode</summary>
		public System.String MarineOperationsTechnicalOfficeLocationCode { get; set; }
		/// <summary>Gets / sets field Alias: MobilisationCellDesc</summary>
		public System.String MobilisationCellDesc { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: NtbrcolorCode</summary>
		public System.String NtbrcolorCode { get; set; }
		/// <summary>Gets / sets field Alias: NtbrsshortCode</summary>
		public System.String NtbrsshortCode { get; set; }
		/// <summary>Gets / sets field Alias: NtbrstatusDesc</summary>
		public System.String NtbrstatusDesc { get; set; }
		/// <summary>Gets / sets field Alias: NumberofPlannedRecords</summary>
		public System.Nullable<System.Int32> NumberofPlannedRecords { get; set; }
		/// <summary>Gets / sets field Alias: OffshoreExperience</summary>
		public System.Nullable<System.Int32> OffshoreExperience { get; set; }
		/// <summary>Gets / sets field Alias: OnBoardOrPlannedServiceId</summary>
		public System.String OnBoardOrPlannedServiceId { get; set; }
		/// <summary>Gets / sets field Alias: PassengerExperience</summary>
		public System.Nullable<System.Int32> PassengerExperience { get; set; }
		/// <summary>Gets / sets field Alias: PlannedStartDate</summary>
		public System.Nullable<System.DateTime> PlannedStartDate { get; set; }
		/// <summary>Gets / sets field Alias: PlannedVesselName</summary>
		public System.String PlannedVesselName { get; set; }
		/// <summary>Gets / sets field Alias: PlanningCellDesc</summary>
		public System.String PlanningCellDesc { get; set; }
		/// <summary>Gets / sets field Alias: RankExperience</summary>
		public System.Nullable<System.Int32> RankExperience { get; set; }
		/// <summary>Gets / sets field Alias: RecruitmentCellDesc</summary>
		public System.String RecruitmentCellDesc { get; set; }
		/// <summary>Gets / sets field Alias: RecruitmentCellId</summary>
		public System.String RecruitmentCellId { get; set; }
		/// <summary>Gets / sets field Alias: RecruitmentTrackingStatusDescription</summary>
		public System.String RecruitmentTrackingStatusDescription { get; set; }
		/// <summary>Gets / sets field Alias: RecruitmentTrackingStatusId</summary>
		public System.Nullable<System.Int32> RecruitmentTrackingStatusId { get; set; }
		/// <summary>Gets / sets field Alias: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>Gets / sets field Alias: RnkId</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets field Alias: RnkShortCode</summary>
		public System.String RnkShortCode { get; set; }
		/// <summary>Gets / sets field Alias: SetEndDate</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary>Gets / sets field Alias: SetStartDate</summary>
		public System.Nullable<System.DateTime> SetStartDate { get; set; }
		/// <summary>Gets / sets field Alias: StsShortCode</summary>
		public System.String StsShortCode { get; set; }
		/// <summary>Gets / sets field Alias: TankerExperience</summary>
		public System.Nullable<System.Int32> TankerExperience { get; set; }
		/// <summary>Gets / sets field Alias: VesselManagementType</summary>
		public System.String VesselManagementType { get; set; }
		/// <summary>Gets / sets field Alias: VesselType</summary>
		public System.String VesselType { get; set; }
		/// <summary>Gets / sets field Alias: EvratoExperience</summary>
		public System.Nullable<System.Int32> EvratoExperience { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrewTravelAndFixedInvDataProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrewTravelAndFixedInvDataProjectionRow"/> class.</summary>
		public CrewTravelAndFixedInvDataProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets field Alias: BccContractLength</summary>
		public System.Nullable<System.Int32> BccContractLength { get; set; }
		/// <summary>Gets / sets field Alias: CcoCost</summary>
		public System.Decimal CcoCost { get; set; }
		/// <summary>Gets / sets field Alias: CcoRemarks</summary>
		public System.String CcoRemarks { get; set; }
		/// <summary>Gets / sets field Alias: CieId</summary>
		public System.String CieId { get; set; }
		/// <summary>Gets / sets field Alias: CrewCompelementCount</summary>
		public System.Nullable<System.Int32> CrewCompelementCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewMoves</summary>
		public System.Nullable<System.Decimal> CrewMoves { get; set; }
		/// <summary>Gets / sets field Alias: CtdDescription</summary>
		public System.String CtdDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>Gets / sets field Alias: CtdViewId</summary>
		public System.String CtdViewId { get; set; }
		/// <summary>Gets / sets field Alias: CtsDescription</summary>
		public System.String CtsDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtsGroupingShortCode</summary>
		public System.String CtsGroupingShortCode { get; set; }
		/// <summary>Gets / sets field Alias: CtsId</summary>
		public System.String CtsId { get; set; }
		/// <summary>Gets / sets field Alias: CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>Gets / sets field Alias: IsAlreadyExsistsInDatabase</summary>
		public System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
		/// <summary>Gets / sets field Alias: IsNationalityApplicable</summary>
		public System.Nullable<System.Boolean> IsNationalityApplicable { get; set; }
		/// <summary>Gets / sets field Alias: IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUp</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUpApplicableForCba</summary>
		public System.Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
		/// <summary>Gets / sets field Alias: IsTemplateIncluded</summary>
		public System.Boolean IsTemplateIncluded { get; set; }
		/// <summary>Gets / sets field Alias: NatDescription</summary>
		public System.String NatDescription { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: RankSortOrder</summary>
		public System.Nullable<System.Int32> RankSortOrder { get; set; }
		/// <summary>Gets / sets field Alias: RankType</summary>
		public System.String RankType { get; set; }
		/// <summary>Gets / sets field Alias: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrewTravelAssumptionsDataProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrewTravelAssumptionsDataProjectionRow"/> class.</summary>
		public CrewTravelAssumptionsDataProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets field Alias: BccContractLength</summary>
		public System.Nullable<System.Int32> BccContractLength { get; set; }
		/// <summary>Gets / sets field Alias: CcoCost</summary>
		public System.Decimal CcoCost { get; set; }
		/// <summary>Gets / sets field Alias: CieId</summary>
		public System.String CieId { get; set; }
		/// <summary>Gets / sets field Alias: CrewCompelementCount</summary>
		public System.Nullable<System.Int32> CrewCompelementCount { get; set; }
		/// <summary>Gets / sets field Alias: CtdDescription</summary>
		public System.String CtdDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>Gets / sets field Alias: CtdViewId</summary>
		public System.String CtdViewId { get; set; }
		/// <summary>Gets / sets field Alias: CtsDescription</summary>
		public System.String CtsDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtsId</summary>
		public System.String CtsId { get; set; }
		/// <summary>Gets / sets field Alias: CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>Gets / sets field Alias: IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUp</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }
		/// <summary>Gets / sets field Alias: IsTemplateIncluded</summary>
		public System.Boolean IsTemplateIncluded { get; set; }
		/// <summary>Gets / sets field Alias: NatDescription</summary>
		public System.String NatDescription { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: RankSortOrder</summary>
		public System.Nullable<System.Int32> RankSortOrder { get; set; }
		/// <summary>Gets / sets field Alias: RankType</summary>
		public System.String RankType { get; set; }
		/// <summary>Gets / sets field Alias: RankType1</summary>
		public System.String RankType1 { get; set; }
		/// <summary>Gets / sets field Alias: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrewWagesAssumptionProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrewWagesAssumptionProjectionRow"/> class.</summary>
		public CrewWagesAssumptionProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets field Alias: BccContractLength</summary>
		public System.Nullable<System.Int32> BccContractLength { get; set; }
		/// <summary>Gets / sets field Alias: BccId</summary>
		public System.String BccId { get; set; }
		/// <summary>Gets / sets field Alias: BgdBudAmount</summary>
		public System.Nullable<System.Decimal> BgdBudAmount { get; set; }
		/// <summary>Gets / sets field Alias: BgdId</summary>
		public System.String BgdId { get; set; }
		/// <summary>Gets / sets field Alias: BgdYear</summary>
		public System.Nullable<System.Int32> BgdYear { get; set; }
		/// <summary>Gets / sets field Alias: CcaSequenceNumber</summary>
		public System.Nullable<System.Int32> CcaSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: CcoCost</summary>
		public System.Nullable<System.Decimal> CcoCost { get; set; }
		/// <summary>Gets / sets field Alias: CcoId</summary>
		public System.String CcoId { get; set; }
		/// <summary>Gets / sets field Alias: CieId</summary>
		public System.String CieId { get; set; }
		/// <summary>Gets / sets field Alias: ColumnType</summary>
		public System.Nullable<System.Int32> ColumnType { get; set; }
		/// <summary>Gets / sets field Alias: CtdDescription</summary>
		public System.String CtdDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>Gets / sets field Alias: CtdViewId</summary>
		public System.String CtdViewId { get; set; }
		/// <summary>Gets / sets field Alias: CtsCode</summary>
		public System.String CtsCode { get; set; }
		/// <summary>Gets / sets field Alias: CtsDescription</summary>
		public System.String CtsDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtsExcludeInAdditionalBonusCalculation</summary>
		public System.Nullable<System.Boolean> CtsExcludeInAdditionalBonusCalculation { get; set; }
		/// <summary>Gets / sets field Alias: CtsId</summary>
		public System.String CtsId { get; set; }
		/// <summary>Gets / sets field Alias: CtsIsAfterOverlapPercentage</summary>
		public System.Nullable<System.Boolean> CtsIsAfterOverlapPercentage { get; set; }
		/// <summary>Gets / sets field Alias: CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>Gets / sets field Alias: IsAdditionalBonusCol</summary>
		public System.Nullable<System.Boolean> IsAdditionalBonusCol { get; set; }
		/// <summary>Gets / sets field Alias: IsAlreadyExsistsInDatabase</summary>
		public System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
		/// <summary>Gets / sets field Alias: IsCateringCrew</summary>
		public System.Nullable<System.Boolean> IsCateringCrew { get; set; }
		/// <summary>Gets / sets field Alias: IsNationalityApplicable</summary>
		public System.Nullable<System.Boolean> IsNationalityApplicable { get; set; }
		/// <summary>Gets / sets field Alias: IsOfficer</summary>
		public System.Nullable<System.Boolean> IsOfficer { get; set; }
		/// <summary>Gets / sets field Alias: IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>Gets / sets field Alias: IsRate</summary>
		public System.Nullable<System.Int32> IsRate { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUp</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUpApplicableForCba</summary>
		public System.Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
		/// <summary>Gets / sets field Alias: IsTemplateIncluded</summary>
		public System.Boolean IsTemplateIncluded { get; set; }
		/// <summary>Gets / sets field Alias: NatDescription</summary>
		public System.String NatDescription { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: PsyId</summary>
		public System.String PsyId { get; set; }
		/// <summary>Gets / sets field Alias: PsyYear</summary>
		public System.String PsyYear { get; set; }
		/// <summary>Gets / sets field Alias: RankType</summary>
		public System.String RankType { get; set; }
		/// <summary>Gets / sets field Alias: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>Gets / sets field Alias: RnkId</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets field Alias: RnkSequenceNumber</summary>
		public System.Nullable<System.Int64> RnkSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: WageType</summary>
		public System.String WageType { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrewWagesProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrewWagesProjectionRow"/> class.</summary>
		public CrewWagesProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets field Alias: BccContractLength</summary>
		public System.Nullable<System.Int32> BccContractLength { get; set; }
		/// <summary>Gets / sets field Alias: BccId</summary>
		public System.String BccId { get; set; }
		/// <summary>Gets / sets field Alias: BgdBudAmount</summary>
		public System.Nullable<System.Decimal> BgdBudAmount { get; set; }
		/// <summary>Gets / sets field Alias: BgdId</summary>
		public System.String BgdId { get; set; }
		/// <summary>Gets / sets field Alias: BgdYear</summary>
		public System.Nullable<System.Int32> BgdYear { get; set; }
		/// <summary>Gets / sets field Alias: CcaSequenceNumber</summary>
		public System.Nullable<System.Int32> CcaSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: CcoCost</summary>
		public System.Nullable<System.Decimal> CcoCost { get; set; }
		/// <summary>Gets / sets field Alias: CcoId</summary>
		public System.String CcoId { get; set; }
		/// <summary>Gets / sets field Alias: CcoRemarks</summary>
		public System.String CcoRemarks { get; set; }
		/// <summary>Gets / sets field Alias: CieId</summary>
		public System.String CieId { get; set; }
		/// <summary>Gets / sets field Alias: ColumnType</summary>
		public System.Nullable<System.Int32> ColumnType { get; set; }
		/// <summary>Gets / sets field Alias: CtdDescription</summary>
		public System.String CtdDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }
		/// <summary>Gets / sets field Alias: CtdViewId</summary>
		public System.String CtdViewId { get; set; }
		/// <summary>Gets / sets field Alias: CtsCode</summary>
		public System.String CtsCode { get; set; }
		/// <summary>Gets / sets field Alias: CtsDescription</summary>
		public System.String CtsDescription { get; set; }
		/// <summary>Gets / sets field Alias: CtsExcludeInAdditionalBonusCalculation</summary>
		public System.Nullable<System.Boolean> CtsExcludeInAdditionalBonusCalculation { get; set; }
		/// <summary>Gets / sets field Alias: CtsId</summary>
		public System.String CtsId { get; set; }
		/// <summary>Gets / sets field Alias: CtsIsAfterOverlapPercentage</summary>
		public System.Nullable<System.Boolean> CtsIsAfterOverlapPercentage { get; set; }
		/// <summary>Gets / sets field Alias: CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }
		/// <summary>Gets / sets field Alias: IsAdditionalBonusCol</summary>
		public System.Nullable<System.Boolean> IsAdditionalBonusCol { get; set; }
		/// <summary>Gets / sets field Alias: IsAlreadyExsistsInDatabase</summary>
		public System.Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
		/// <summary>Gets / sets field Alias: IsCateringCrew</summary>
		public System.Nullable<System.Boolean> IsCateringCrew { get; set; }
		/// <summary>Gets / sets field Alias: IsNationalityApplicable</summary>
		public System.Nullable<System.Boolean> IsNationalityApplicable { get; set; }
		/// <summary>Gets / sets field Alias: IsOfficer</summary>
		public System.Nullable<System.Boolean> IsOfficer { get; set; }
		/// <summary>Gets / sets field Alias: IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>Gets / sets field Alias: IsRate</summary>
		public System.Nullable<System.Int32> IsRate { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUp</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }
		/// <summary>Gets / sets field Alias: IsSplitUpApplicableForCba</summary>
		public System.Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
		/// <summary>Gets / sets field Alias: IsTemplateIncluded</summary>
		public System.Boolean IsTemplateIncluded { get; set; }
		/// <summary>Gets / sets field Alias: NatDescription</summary>
		public System.String NatDescription { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: PsyId</summary>
		public System.String PsyId { get; set; }
		/// <summary>Gets / sets field Alias: PsyYear</summary>
		public System.String PsyYear { get; set; }
		/// <summary>Gets / sets field Alias: RankType</summary>
		public System.String RankType { get; set; }
		/// <summary>Gets / sets field Alias: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>Gets / sets field Alias: RnkId</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets field Alias: RnkSequenceNumber</summary>
		public System.Nullable<System.Int64> RnkSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: WageType</summary>
		public System.String WageType { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWAwaitingAcceptanceDetailsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWAwaitingAcceptanceDetailsProjectionRow"/> class.</summary>
		public CRWAwaitingAcceptanceDetailsProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: ApprovedBy</summary>
		public System.String ApprovedBy { get; set; }
		/// <summary>Gets / sets field Alias: ApprovedOn</summary>
		public System.Nullable<System.DateTime> ApprovedOn { get; set; }
		/// <summary>Gets / sets field Alias: ContractLength</summary>
		public System.Nullable<System.Int32> ContractLength { get; set; }
		/// <summary>Gets / sets field Alias: ContractLengthUnit</summary>
		public System.String ContractLengthUnit { get; set; }
		/// <summary>Gets / sets field Alias: CrwFirstName</summary>
		public System.String CrwFirstName { get; set; }
		/// <summary>Gets / sets field Alias: CrwId</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets field Alias: CrwLastName</summary>
		public System.String CrwLastName { get; set; }
		/// <summary>Gets / sets field Alias: CrwMiddleName</summary>
		public System.String CrwMiddleName { get; set; }
		/// <summary>Gets / sets field Alias: JoiningDate</summary>
		public System.Nullable<System.DateTime> JoiningDate { get; set; }
		/// <summary>Gets / sets field Alias: LineupName</summary>
		public System.String LineupName { get; set; }
		/// <summary>Gets / sets field Alias: Pcn</summary>
		public System.String Pcn { get; set; }
		/// <summary>Gets / sets field Alias: PlanningCell</summary>
		public System.String PlanningCell { get; set; }
		/// <summary>Gets / sets field Alias: PlanningCellManagerName</summary>
		public System.String PlanningCellManagerName { get; set; }
		/// <summary>Gets / sets field Alias: RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets field Alias: RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets field Alias: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets field Alias: SetId</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets field Alias: VesselId</summary>
		public System.String VesselId { get; set; }
		/// <summary>Gets / sets field Alias: VesselName</summary>
		public System.String VesselName { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWGetApprovalsDetailsListPagedProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWGetApprovalsDetailsListPagedProjectionRow"/> class.</summary>
		public CRWGetApprovalsDetailsListPagedProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AssignmentNotificationId</summary>
		public System.String AssignmentNotificationId { get; set; }
		/// <summary>Gets / sets field Alias: BerthId</summary>
		public System.String BerthId { get; set; }
		/// <summary>Gets / sets field Alias: BerthPlannedCount</summary>
		public System.Nullable<System.Int32> BerthPlannedCount { get; set; }
		/// <summary>Gets / sets field Alias: CanAccessDispute</summary>
		public System.Nullable<System.Boolean> CanAccessDispute { get; set; }
		/// <summary>Gets / sets field Alias: CcdId</summary>
		public System.String CcdId { get; set; }
		/// <summary>Gets / sets field Alias: CrewForeName</summary>
		public System.String CrewForeName { get; set; }
		/// <summary>Gets / sets field Alias: CrewId</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets field Alias: CrewMobilisationCell</summary>
		public System.String CrewMobilisationCell { get; set; }
		/// <summary>Gets / sets field Alias: CrewMobilisationCellId</summary>
		public System.String CrewMobilisationCellId { get; set; }
		/// <summary>Gets / sets field Alias: CrewPcn</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>Gets / sets field Alias: CrewPersonalRankId</summary>
		public System.String CrewPersonalRankId { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlannedBy</summary>
		public System.String CrewPlannedBy { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlannedOn</summary>
		public System.Nullable<System.DateTime> CrewPlannedOn { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlanningStatusCode</summary>
		public System.String CrewPlanningStatusCode { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlanningStatusColor</summary>
		public System.String CrewPlanningStatusColor { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlanningStatusDesc</summary>
		public System.String CrewPlanningStatusDesc { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlanningStatusId</summary>
		public System.String CrewPlanningStatusId { get; set; }
		/// <summary>Gets / sets field Alias: CrewServiceId</summary>
		public System.String CrewServiceId { get; set; }
		/// <summary>Gets / sets field Alias: CrewSurname</summary>
		public System.String CrewSurname { get; set; }
		/// <summary>Gets / sets field Alias: ElapsedHoursToApprove</summary>
		public System.Nullable<System.Int32> ElapsedHoursToApprove { get; set; }
		/// <summary>Gets / sets field Alias: HasAccessForPlanOnBerth</summary>
		public System.Nullable<System.Boolean> HasAccessForPlanOnBerth { get; set; }
		/// <summary>Gets / sets field Alias: HasVesselEditPermission</summary>
		public System.Nullable<System.Boolean> HasVesselEditPermission { get; set; }
		/// <summary>Gets / sets field Alias: IsBerthExpired</summary>
		public System.Nullable<System.Boolean> IsBerthExpired { get; set; }
		/// <summary>Gets / sets field Alias: IsCrewTpa</summary>
		public System.Nullable<System.Boolean> IsCrewTpa { get; set; }
		/// <summary>Gets / sets field Alias: IsCrewTpacrew</summary>
		public System.Nullable<System.Boolean> IsCrewTpacrew { get; set; }
		/// <summary>Gets / sets field Alias: IsFowardPlanningApplicable</summary>
		public System.Nullable<System.Boolean> IsFowardPlanningApplicable { get; set; }
		/// <summary>Gets / sets field Alias: IsNanprocessRequired</summary>
		public System.Nullable<System.Boolean> IsNanprocessRequired { get; set; }
		/// <summary>Gets / sets field Alias: IsUserAccessToPlan</summary>
		public System.Nullable<System.Boolean> IsUserAccessToPlan { get; set; }
		/// <summary>Gets / sets field Alias: IswagescaleSettingRequired</summary>
		public System.Nullable<System.Boolean> IswagescaleSettingRequired { get; set; }
		/// <summary>Gets / sets field Alias: LastServiceMemoDesc</summary>
		public System.String LastServiceMemoDesc { get; set; }
		/// <summary>Gets / sets field Alias: NanresponseStatus</summary>
		public System.String NanresponseStatus { get; set; }
		/// <summary>Gets / sets field Alias: NationalityDesc</summary>
		public System.String NationalityDesc { get; set; }
		/// <summary>Gets / sets field Alias: NationalityId</summary>
		public System.String NationalityId { get; set; }
		/// <summary>Gets / sets field Alias: NewClientApproverType</summary>
		public System.String NewClientApproverType { get; set; }
		/// <summary>Gets / sets field Alias: NewHireApproverType</summary>
		public System.String NewHireApproverType { get; set; }
		/// <summary>Gets / sets field Alias: NewTechApproverType</summary>
		public System.String NewTechApproverType { get; set; }
		/// <summary>Gets / sets field Alias: PayscaleItemId</summary>
		public System.String PayscaleItemId { get; set; }
		/// <summary>Gets / sets field Alias: PlanToJoinInDays</summary>
		public System.Nullable<System.Int32> PlanToJoinInDays { get; set; }
		/// <summary>Gets / sets field Alias: PromotionApproverType</summary>
		public System.String PromotionApproverType { get; set; }
		/// <summary>Gets / sets field Alias: RankCategoryDesc</summary>
		public System.String RankCategoryDesc { get; set; }
		/// <summary>Gets / sets field Alias: RankCategoryId</summary>
		public System.String RankCategoryId { get; set; }
		/// <summary>Gets / sets field Alias: RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets field Alias: RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets field Alias: RankSequenceNumber</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets field Alias: RequirementId</summary>
		public System.String RequirementId { get; set; }
		/// <summary>Gets / sets field Alias: RespForApprovals</summary>
		public System.String RespForApprovals { get; set; }
		/// <summary>Gets / sets field Alias: ServiceDetailsUpdatedBy</summary>
		public System.String ServiceDetailsUpdatedBy { get; set; }
		/// <summary>Gets / sets field Alias: ServiceDetailsUpdatedOn</summary>
		public System.Nullable<System.DateTime> ServiceDetailsUpdatedOn { get; set; }
		/// <summary>Gets / sets field Alias: ServiceMemoCount</summary>
		public System.Nullable<System.Int32> ServiceMemoCount { get; set; }
		/// <summary>Gets / sets field Alias: SetContDays</summary>
		public System.Nullable<System.Int32> SetContDays { get; set; }
		/// <summary>Gets / sets field Alias: SetContractLengthUnit</summary>
		public System.String SetContractLengthUnit { get; set; }
		/// <summary>Gets / sets field Alias: SignOff</summary>
		public System.Nullable<System.DateTime> SignOff { get; set; }
		/// <summary>Gets / sets field Alias: SignOn</summary>
		public System.Nullable<System.DateTime> SignOn { get; set; }
		/// <summary>Gets / sets field Alias: StatusNotes</summary>
		public System.String StatusNotes { get; set; }
		/// <summary>Gets / sets field Alias: VesselId</summary>
		public System.String VesselId { get; set; }
		/// <summary>Gets / sets field Alias: VesselName</summary>
		public System.String VesselName { get; set; }
		/// <summary>Gets / sets field Alias: WageScaleSettingType</summary>
		public System.Nullable<System.Int32> WageScaleSettingType { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CrwGetPlanRelieverSearchDataProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CrwGetPlanRelieverSearchDataProjectionRow"/> class.</summary>
		public CrwGetPlanRelieverSearchDataProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AllTrainingSummary</summary>
		public System.Nullable<System.Int32> AllTrainingSummary { get; set; }
		/// <summary>Gets / sets field Alias: AvailableFromDate</summary>
		public System.Nullable<System.DateTime> AvailableFromDate { get; set; }
		/// <summary>Gets / sets field Alias: CmpcplDescription</summary>
		public System.String CmpcplDescription { get; set; }
		/// <summary>Gets / sets field Alias: CmpLocCode</summary>
		public System.String CmpLocCode { get; set; }
		/// <summary>Gets / sets field Alias: CplDescription</summary>
		public System.String CplDescription { get; set; }
		/// <summary>Gets / sets field Alias: CrcDate</summary>
		public System.Nullable<System.DateTime> CrcDate { get; set; }
		/// <summary>Gets / sets field Alias: CrewAvailabilityNotificationId</summary>
		public System.String CrewAvailabilityNotificationId { get; set; }
		/// <summary>Gets / sets field Alias: CrewEmploymentType</summary>
		public System.String CrewEmploymentType { get; set; }
		/// <summary>Gets / sets field Alias: CrewFirstName</summary>
		public System.String CrewFirstName { get; set; }
		/// <summary>Gets / sets field Alias: CrewId</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets field Alias: CrewLastName</summary>
		public System.String CrewLastName { get; set; }
		/// <summary>Gets / sets field Alias: CrewMedicalHistory</summary>
		public System.Nullable<System.Boolean> CrewMedicalHistory { get; set; }
		/// <summary>Gets / sets field Alias: CrewMiddleName</summary>
		public System.String CrewMiddleName { get; set; }
		/// <summary>Gets / sets field Alias: CrewPid</summary>
		public System.String CrewPid { get; set; }
		/// <summary>Gets / sets field Alias: CrewReadyForPromotion</summary>
		public System.Nullable<System.Boolean> CrewReadyForPromotion { get; set; }
		/// <summary>Gets / sets field Alias: DateOfBirth</summary>
		public System.Nullable<System.DateTime> DateOfBirth { get; set; }
		/// <summary>Gets / sets field Alias: FleetDescription</summary>
		public System.String FleetDescription { get; set; }
		/// <summary>Gets / sets field Alias: IsEstimated</summary>
		public System.Nullable<System.Boolean> IsEstimated { get; set; }
		/// <summary>Gets / sets field Alias: IsPlanningApplicable</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set; }
		/// <summary>Gets / sets field Alias: MandatoryTrainingSummary</summary>
		public System.Nullable<System.Int32> MandatoryTrainingSummary { get; set; }
		/// <summary>Gets / sets field Alias: MobCplDescription</summary>
		public System.String MobCplDescription { get; set; }
		/// <summary>Gets / sets field Alias: NationalityId</summary>
		public System.String NationalityId { get; set; }
		/// <summary>Gets / sets field Alias: NtbrcolorCode</summary>
		public System.String NtbrcolorCode { get; set; }
		/// <summary>Gets / sets field Alias: NtbrsshortCode</summary>
		public System.String NtbrsshortCode { get; set; }
		/// <summary>Gets / sets field Alias: NtbrstatusDesc</summary>
		public System.String NtbrstatusDesc { get; set; }
		/// <summary>Gets / sets field Alias: NtbrstatusId</summary>
		public System.String NtbrstatusId { get; set; }
		/// <summary>Gets / sets field Alias: OwnerName</summary>
		public System.String OwnerName { get; set; }
		/// <summary>Gets / sets field Alias: PlannedRecordsCount</summary>
		public System.Nullable<System.Int32> PlannedRecordsCount { get; set; }
		/// <summary>Gets / sets field Alias: PlanRestrictType</summary>
		public System.Nullable<System.Int32> PlanRestrictType { get; set; }
		/// <summary>Gets / sets field Alias: RankExperience</summary>
		public System.Nullable<System.Int32> RankExperience { get; set; }
		/// <summary>Gets / sets field Alias: RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets field Alias: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets field Alias: ReasonNotes</summary>
		public System.String ReasonNotes { get; set; }
		/// <summary>Gets / sets field Alias: RecruiterCplid</summary>
		public System.String RecruiterCplid { get; set; }
		/// <summary>Gets / sets field Alias: RecruitmentId</summary>
		public System.String RecruitmentId { get; set; }
		/// <summary>Gets / sets field Alias: RejectReasonId</summary>
		public System.Nullable<System.Int32> RejectReasonId { get; set; }
		/// <summary>Gets / sets field Alias: RequirementStatus</summary>
		public System.String RequirementStatus { get; set; }
		/// <summary>Gets / sets field Alias: RequirementStatusId</summary>
		public System.String RequirementStatusId { get; set; }
		/// <summary>Gets / sets field Alias: SetEndDate</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary>Gets / sets field Alias: StsShortCode</summary>
		public System.String StsShortCode { get; set; }
		/// <summary>Gets / sets field Alias: VesselName</summary>
		public System.String VesselName { get; set; }
		/// <summary>Gets / sets field Alias: VesselTypeGroupExperience</summary>
		public System.Nullable<System.Int32> VesselTypeGroupExperience { get; set; }
		/// <summary>Gets / sets field Alias: EvratoExperience</summary>
		public System.Nullable<System.Int32> EvratoExperience { get; set; }
		/// <summary>Gets / sets field Alias: VtyShortDesc</summary>
		public System.String VtyShortDesc { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWOBAvailableBerthToAddInTeamProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWOBAvailableBerthToAddInTeamProjectionRow"/> class.</summary>
		public CRWOBAvailableBerthToAddInTeamProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: AssignedTeamName</summary>
		public System.String AssignedTeamName { get; set; }
		/// <summary>Gets / sets field Alias: CostCenter</summary>
		public System.String CostCenter { get; set; }
		/// <summary>Gets / sets field Alias: CrewId</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets field Alias: CrewIdTemp</summary>
		public System.String CrewIdTemp { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CthId</summary>
		public System.String CthId { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentId</summary>
		public System.String DepartmentId { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentName</summary>
		public System.String DepartmentName { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentShortCode</summary>
		public System.String DepartmentShortCode { get; set; }
		/// <summary>Gets / sets field Alias: FirstName</summary>
		public System.String FirstName { get; set; }
		/// <summary>Gets / sets field Alias: JobCode</summary>
		public System.String JobCode { get; set; }
		/// <summary>Gets / sets field Alias: LastName</summary>
		public System.String LastName { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: NationDescription</summary>
		public System.String NationDescription { get; set; }
		/// <summary>Gets / sets field Alias: RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets field Alias: RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets field Alias: RankSequenceNumber</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets field Alias: SetId</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets field Alias: SignOffDate</summary>
		public System.Nullable<System.DateTime> SignOffDate { get; set; }
		/// <summary>Gets / sets field Alias: SignOnDate</summary>
		public System.Nullable<System.DateTime> SignOnDate { get; set; }
		/// <summary>Gets / sets field Alias: SvlId</summary>
		public System.String SvlId { get; set; }
		/// <summary>Gets / sets field Alias: TcdId</summary>
		public System.String TcdId { get; set; }
		/// <summary>Gets / sets field Alias: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWOBCrewAllotmentDetailProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewAllotmentDetailProjectionRow"/> class.</summary>
		public CRWOBCrewAllotmentDetailProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: CrewAllotmentDetail</summary>
		public System.String CrewAllotmentDetail { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWOBMappedCrewMemberDetailProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWOBMappedCrewMemberDetailProjectionRow"/> class.</summary>
		public CRWOBMappedCrewMemberDetailProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: CostCenter</summary>
		public System.String CostCenter { get; set; }
		/// <summary>Gets / sets field Alias: CrewId</summary>
		public System.String CrewId { get; set; }
		/// <summary>Gets / sets field Alias: CrewIdTemp</summary>
		public System.String CrewIdTemp { get; set; }
		/// <summary>Gets / sets field Alias: CtdId</summary>
		public System.String CtdId { get; set; }
		/// <summary>Gets / sets field Alias: CthId</summary>
		public System.String CthId { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentId</summary>
		public System.String DepartmentId { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentName</summary>
		public System.String DepartmentName { get; set; }
		/// <summary>Gets / sets field Alias: DepartmentShortCode</summary>
		public System.String DepartmentShortCode { get; set; }
		/// <summary>Gets / sets field Alias: FirstName</summary>
		public System.String FirstName { get; set; }
		/// <summary>Gets / sets field Alias: JobCode</summary>
		public System.String JobCode { get; set; }
		/// <summary>Gets / sets field Alias: LastName</summary>
		public System.String LastName { get; set; }
		/// <summary>Gets / sets field Alias: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets field Alias: NationDescription</summary>
		public System.String NationDescription { get; set; }
		/// <summary>Gets / sets field Alias: ParentCthId</summary>
		public System.String ParentCthId { get; set; }
		/// <summary>Gets / sets field Alias: RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets field Alias: RankId</summary>
		public System.String RankId { get; set; }
		/// <summary>Gets / sets field Alias: RankSequenceNumber</summary>
		public System.Nullable<System.Int64> RankSequenceNumber { get; set; }
		/// <summary>Gets / sets field Alias: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets field Alias: SetId</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets field Alias: SignOffDate</summary>
		public System.Nullable<System.DateTime> SignOffDate { get; set; }
		/// <summary>Gets / sets field Alias: SignOnDate</summary>
		public System.Nullable<System.DateTime> SignOnDate { get; set; }
		/// <summary>Gets / sets field Alias: SvlId</summary>
		public System.String SvlId { get; set; }
		/// <summary>Gets / sets field Alias: TcdId</summary>
		public System.String TcdId { get; set; }
		/// <summary>Gets / sets field Alias: TeamName</summary>
		public System.String TeamName { get; set; }
		/// <summary>Gets / sets field Alias: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		/// <summary>Gets / sets field Alias: TotalRecords1</summary>
		public System.Nullable<System.Int32> TotalRecords1 { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWOptimiserUnplannedBerthsHierarchyResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWOptimiserUnplannedBerthsHierarchyResultRow"/> class.</summary>
		public CRWOptimiserUnplannedBerthsHierarchyResultRow()
		{
		}
		/// <summary>Gets / sets field Alias: BerthsCount</summary>
		public System.Nullable<System.Int32> BerthsCount { get; set; }
		/// <summary>Gets / sets field Alias: CplId</summary>
		public System.String CplId { get; set; }
		/// <summary>Gets / sets field Alias: Description</summary>
		public System.String Description { get; set; }
		/// <summary>Gets / sets field Alias: Id</summary>
		public System.String Id { get; set; }
		/// <summary>Gets / sets field Alias: ParentId</summary>
		public System.String ParentId { get; set; }
		/// <summary>Gets / sets field Alias: SlotsCount</summary>
		public System.Nullable<System.Int32> SlotsCount { get; set; }
		/// <summary>Gets / sets field Alias: SlvId</summary>
		public System.String SlvId { get; set; }
		/// <summary>Gets / sets field Alias: VesId</summary>
		public System.String VesId { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWPlanningPoolSummaryByIdProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWPlanningPoolSummaryByIdProjectionRow"/> class.</summary>
		public CRWPlanningPoolSummaryByIdProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: CrewAssignedToOtherTeamCount</summary>
		public System.Nullable<System.Int32> CrewAssignedToOtherTeamCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewInPoolCount</summary>
		public System.Nullable<System.Int32> CrewInPoolCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewOnboardCount</summary>
		public System.Nullable<System.Int32> CrewOnboardCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewOnshoreCount</summary>
		public System.Nullable<System.Int32> CrewOnshoreCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewPlannedCount</summary>
		public System.Nullable<System.Int32> CrewPlannedCount { get; set; }
		/// <summary>Gets / sets field Alias: CrewUnplannedCount</summary>
		public System.Nullable<System.Int32> CrewUnplannedCount { get; set; }
		/// <summary>Gets / sets field Alias: EscalatedCount</summary>
		public System.Nullable<System.Int32> EscalatedCount { get; set; }
		/// <summary>Gets / sets field Alias: VesCount</summary>
		public System.Nullable<System.Int32> VesCount { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class CRWVesselNameChangedHistoryProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="CRWVesselNameChangedHistoryProjectionRow"/> class.</summary>
		public CRWVesselNameChangedHistoryProjectionRow()
		{
		}
		/// <summary>Gets / sets field Alias: SetId</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets field Alias: VesFlag</summary>
		public System.String VesFlag { get; set; }
		/// <summary>Gets / sets field Alias: VesselId</summary>
		public System.String VesselId { get; set; }
		/// <summary>Gets / sets field Alias: VesselName</summary>
		public System.String VesselName { get; set; }
	}
	
	/// <summary>Projection class which is for read-only purposes, returned in projections</summary>
	[System.Serializable()]
	public partial class DefectWorkBasketProjectRow
	{
		/// <summary>Initializes a new instance of the <see cref="DefectWorkBasketProjectRow"/> class.</summary>
		public DefectWorkBasketProjectRow()
		{
		}
		/// <summary>Gets / sets field Alias: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets field Alias: AccountCodeDescription</summary>
		public System.String AccountCodeDescription { get; set; }
		/// <summary>Gets / sets field Alias: ActualCompleteDate</summary>
		public System.Nullable<System.DateTime> ActualCompleteDate { get; set; }
		/// <summary>Gets / sets field Alias: Category</summary>
		public System.String Category { get; set; }
		/// <summary>Gets / sets field Alias: DamageFormNumber</summary>
		public System.String DamageFormNumber { get; set; }
		/// <summary>Gets / sets field Alias: DamageNumberSortIndex</summary>
		public System.Nullable<System.Decimal> DamageNumberSortIndex { get; set; }
		/// <summary>Gets / sets field Alias: DefectName</summary>
		public System.String DefectName { get; set; }
		/// <summary>Gets / sets field Alias: DefectNumber</summary>
		public System.String DefectNumber { get; set; }
		/// <summary>Gets / sets field Alias: DefectNumberSortIndex</summary>
		public System.Nullable<System.Decimal> DefectNumberSortIndex { get; set; }
		/// <summary>Gets / sets field Alias: DwoId</summary>
		public System.String DwoId { get; set; }
		/// <summary>Gets / sets field Alias: EstimatedCompleteDate</summary>
		public System.Nullable<System.DateTime> EstimatedCompleteDate { get; set; }
		/// <summary>Gets / sets field Alias: GuaranteeClaimCode</summary>
		public System.String GuaranteeClaimCode { get; set; }
		/// <summary>Gets / sets field Alias: GuaranteeClaimRequired</summary>
		public System.Nullable<System.Boolean> GuaranteeClaimRequired { get; set; }
		/// <summary>Gets / sets field Alias: GuaranteeNumberSortIndex</summary>
		public System.Nullable<System.Decimal> GuaranteeNumberSortIndex { get; set; }
		/// <summary>Gets / sets field Alias: IncludeInDamageForm</summary>
		public System.Nullable<System.Boolean> IncludeInDamageForm { get; set; }
		/// <summary>Gets / sets field Alias: IsCritical</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }
		/// <summary>Gets / sets field Alias: Priority</summary>
		public System.String Priority { get; set; }
		/// <summary>Gets / sets field Alias: ProjectCode</summary>
		public System.String ProjectCode { get; set; }
		/// <summary>Gets / sets field Alias: ProjectCodeDescription</summary>
		public System.String ProjectCodeDescription { get; set; }
		/// <summary>Gets / sets field Alias: RequisitionCount</summary>
		public System.Nullable<System.Int32> RequisitionCount { get; set; }
		/// <summary>Gets / sets field Alias: RescheduleCount</summary>
		public System.Nullable<System.Int32> RescheduleCount { get; set; }
		/// <summary>Gets / sets field Alias: SiteTypeDescription</summary>
		public System.String SiteTypeDescription { get; set; }
		/// <summary>Gets / sets field Alias: SiteTypeId</summary>
		public System.String SiteTypeId { get; set; }
		/// <summary>Gets / sets field Alias: SiteTypeShortCode</summary>
		public System.String SiteTypeShortCode { get; set; }
		/// <summary>Gets / sets field Alias: StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>Gets / sets field Alias: Status</summary>
		public System.String Status { get; set; }
		/// <summary>Gets / sets field Alias: StatusDescription</summary>
		public System.String StatusDescription { get; set; }
		/// <summary>Gets / sets field Alias: StatusId</summary>
		public System.String StatusId { get; set; }
		/// <summary>Gets / sets field Alias: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		/// <summary>Gets / sets field Alias: YardGuaranteeClaimNumber</summary>
		public System.String YardGuaranteeClaimNumber { get; set; }
	}
}
