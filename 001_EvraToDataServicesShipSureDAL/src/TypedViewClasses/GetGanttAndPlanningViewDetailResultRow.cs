///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 05 February 2025 11:41:42
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetGanttAndPlanningViewDetail'.</summary>
	[Serializable]
	public partial class GetGanttAndPlanningViewDetailResultRow
	{
		/// <summary> CTor</summary>
		public GetGanttAndPlanningViewDetailResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AllTrainingSummary</summary>
		public System.Nullable<System.Int32> AllTrainingSummary { get; set; }
		/// <summary>Gets / sets values for field: AssignmentNotificationId</summary>
		public System.String AssignmentNotificationId { get; set; }
		/// <summary>Gets / sets values for field: AvailableFrom</summary>
		public System.Nullable<System.DateTime> AvailableFrom { get; set; }
		/// <summary>Gets / sets values for field: BackGroundColor</summary>
		public System.String BackGroundColor { get; set; }
		/// <summary>Gets / sets values for field: BerthIdPlanned</summary>
		public System.String BerthIdPlanned { get; set; }
		/// <summary>Gets / sets values for field: BerthPlanningCellDescription</summary>
		public System.String BerthPlanningCellDescription { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselFlag</summary>
		public System.String BerthVesselFlag { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselFlagDesc</summary>
		public System.String BerthVesselFlagDesc { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselId</summary>
		public System.String BerthVesselId { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselImonumber</summary>
		public System.String BerthVesselImonumber { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselName</summary>
		public System.String BerthVesselName { get; set; }
		/// <summary>Gets / sets values for field: BerthVesselTypeDesc</summary>
		public System.String BerthVesselTypeDesc { get; set; }
		/// <summary>Gets / sets values for field: CanAccessDispute</summary>
		public System.Nullable<System.Boolean> CanAccessDispute { get; set; }
		/// <summary>Gets / sets values for field: CCADescription</summary>
		public System.String CcaDescription { get; set; }
		/// <summary>Gets / sets values for field: CCAId</summary>
		public System.String CcaId { get; set; }
		/// <summary>Gets / sets values for field: CcaIsOfficer</summary>
		public System.Nullable<System.Boolean> CcaIsOfficer { get; set; }
		/// <summary>Gets / sets values for field: CcdId</summary>
		public System.String CcdId { get; set; }
		/// <summary>Gets / sets values for field: CostCenterComments</summary>
		public System.String CostCenterComments { get; set; }
		/// <summary>Gets / sets values for field: CostCentreDesc</summary>
		public System.String CostCentreDesc { get; set; }
		/// <summary>Gets / sets values for field: CostCentreId</summary>
		public System.String CostCentreId { get; set; }
		/// <summary>Gets / sets values for field: CrewStatus</summary>
		public System.String CrewStatus { get; set; }
		/// <summary>Gets / sets values for field: CrwForeName</summary>
		public System.String CrwForeName { get; set; }
		/// <summary>Gets / sets values for field: CrwId</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets values for field: CrwMiddleNames</summary>
		public System.String CrwMiddleNames { get; set; }
		/// <summary>Gets / sets values for field: CrwPid</summary>
		public System.String CrwPid { get; set; }
		/// <summary>Gets / sets values for field: CrwSurname</summary>
		public System.String CrwSurname { get; set; }
		/// <summary>Gets / sets values for field: CsaId</summary>
		public System.String CsaId { get; set; }
		/// <summary>Gets / sets values for field: CSSDescription</summary>
		public System.String CssDescription { get; set; }
		/// <summary>Gets / sets values for field: CssId</summary>
		public System.String CssId { get; set; }
		/// <summary>Gets / sets values for field: CSSShortDesc</summary>
		public System.String CssShortDesc { get; set; }
		/// <summary>Gets / sets values for field: DepId</summary>
		public System.String DepId { get; set; }
		/// <summary>Gets / sets values for field: DepShortcode</summary>
		public System.String DepShortcode { get; set; }
		/// <summary>Gets / sets values for field: EndDate</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>Gets / sets values for field: ForeGroundColor</summary>
		public System.String ForeGroundColor { get; set; }
		/// <summary>Gets / sets values for field: IsBerthExpired</summary>
		public System.Nullable<System.Boolean> IsBerthExpired { get; set; }
		/// <summary>Gets / sets values for field: IsCrewTPA</summary>
		public System.Nullable<System.Boolean> IsCrewTpa { get; set; }
		/// <summary>Gets / sets values for field: IsForwardPlanningEnable</summary>
		public System.Nullable<System.Boolean> IsForwardPlanningEnable { get; set; }
		/// <summary>Gets / sets values for field: IsNanprocessRequired</summary>
		public System.Nullable<System.Boolean> IsNanprocessRequired { get; set; }
		/// <summary>Gets / sets values for field: IsOnboardCrewNewHireToClient</summary>
		public System.Nullable<System.Boolean> IsOnboardCrewNewHireToClient { get; set; }
		/// <summary>Gets / sets values for field: IsOnBoardPermanentContract</summary>
		public System.Nullable<System.Boolean> IsOnBoardPermanentContract { get; set; }
		/// <summary>Gets / sets values for field: IsPlanningApplicable</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set; }
		/// <summary>Gets / sets values for field: IsPromotionExcluded</summary>
		public System.Nullable<System.Boolean> IsPromotionExcluded { get; set; }
		/// <summary>Gets / sets values for field: IsRestrictNAN</summary>
		public System.Nullable<System.Boolean> IsRestrictNan { get; set; }
		/// <summary>Gets / sets values for field: IsUserAccessToPlan</summary>
		public System.Nullable<System.Boolean> IsUserAccessToPlan { get; set; }
		/// <summary>Gets / sets values for field: IsUserIsCellManager</summary>
		public System.Nullable<System.Boolean> IsUserIsCellManager { get; set; }
		/// <summary>Gets / sets values for field: IsVesselDragDropEnabled</summary>
		public System.Nullable<System.Boolean> IsVesselDragDropEnabled { get; set; }
		/// <summary>Gets / sets values for field: IswagescaleSettingRequired</summary>
		public System.Nullable<System.Boolean> IswagescaleSettingRequired { get; set; }
		/// <summary>Gets / sets values for field: JobCode</summary>
		public System.String JobCode { get; set; }
		/// <summary>Gets / sets values for field: LineupDate</summary>
		public System.Nullable<System.DateTime> LineupDate { get; set; }
		/// <summary>Gets / sets values for field: MandatoryTrainingSummary</summary>
		public System.Nullable<System.Int32> MandatoryTrainingSummary { get; set; }
		/// <summary>Gets / sets values for field: MobilisationCellId</summary>
		public System.String MobilisationCellId { get; set; }
		/// <summary>Gets / sets values for field: MobilisationCmpId</summary>
		public System.String MobilisationCmpId { get; set; }
		/// <summary>Gets / sets values for field: MobilisationCmpShortName</summary>
		public System.String MobilisationCmpShortName { get; set; }
		/// <summary>Gets / sets values for field: MovementTypeDesc</summary>
		public System.String MovementTypeDesc { get; set; }
		/// <summary>Gets / sets values for field: MovementTypeId</summary>
		public System.String MovementTypeId { get; set; }
		/// <summary>Gets / sets values for field: NANResponseStatus</summary>
		public System.String NanresponseStatus { get; set; }
		/// <summary>Gets / sets values for field: NatId</summary>
		public System.String NatId { get; set; }
		/// <summary>Gets / sets values for field: NTBRColorCode</summary>
		public System.String NtbrcolorCode { get; set; }
		/// <summary>Gets / sets values for field: NTBRSShortCode</summary>
		public System.String NtbrsshortCode { get; set; }
		/// <summary>Gets / sets values for field: NTBRStatusDesc</summary>
		public System.String NtbrstatusDesc { get; set; }
		/// <summary>Gets / sets values for field: NTBRStatusId</summary>
		public System.String NtbrstatusId { get; set; }
		/// <summary>Gets / sets values for field: OrbId</summary>
		public System.String OrbId { get; set; }
		/// <summary>Gets / sets values for field: PayscaleItemId</summary>
		public System.String PayscaleItemId { get; set; }
		/// <summary>Gets / sets values for field: PersonalRank</summary>
		public System.String PersonalRank { get; set; }
		/// <summary>Gets / sets values for field: PlanningCellManager</summary>
		public System.String PlanningCellManager { get; set; }
		/// <summary>Gets / sets values for field: PromotionStsCode</summary>
		public System.String PromotionStsCode { get; set; }
		/// <summary>Gets / sets values for field: PromotionStsColor</summary>
		public System.String PromotionStsColor { get; set; }
		/// <summary>Gets / sets values for field: PromotionStsDesc</summary>
		public System.String PromotionStsDesc { get; set; }
		/// <summary>Gets / sets values for field: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets values for field: RecTrkngStsCode</summary>
		public System.String RecTrkngStsCode { get; set; }
		/// <summary>Gets / sets values for field: RecTrkngStsColor</summary>
		public System.String RecTrkngStsColor { get; set; }
		/// <summary>Gets / sets values for field: RecTrkngStsDesc</summary>
		public System.String RecTrkngStsDesc { get; set; }
		/// <summary>Gets / sets values for field: ReqId</summary>
		public System.String ReqId { get; set; }
		/// <summary>Gets / sets values for field: ReqStatus</summary>
		public System.Nullable<System.Int32> ReqStatus { get; set; }
		/// <summary>Gets / sets values for field: RnkDescription</summary>
		public System.String RnkDescription { get; set; }
		/// <summary>Gets / sets values for field: RnkId</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets values for field: RnkSequenceNumber</summary>
		public System.Nullable<System.Int64> RnkSequenceNumber { get; set; }
		/// <summary>Gets / sets values for field: SasId</summary>
		public System.Nullable<System.Int32> SasId { get; set; }
		/// <summary>Gets / sets values for field: SerialNumber</summary>
		public System.Int32 SerialNumber { get; set; }
		/// <summary>Gets / sets values for field: ServiceNotes</summary>
		public System.String ServiceNotes { get; set; }
		/// <summary>Gets / sets values for field: SetContDays</summary>
		public System.Nullable<System.Int32> SetContDays { get; set; }
		/// <summary>Gets / sets values for field: SetContractCompany</summary>
		public System.String SetContractCompany { get; set; }
		/// <summary>Gets / sets values for field: SetContractLengthUnit</summary>
		public System.String SetContractLengthUnit { get; set; }
		/// <summary>Gets / sets values for field: SetContractType</summary>
		public System.String SetContractType { get; set; }
		/// <summary>Gets / sets values for field: SetExtension</summary>
		public System.String SetExtension { get; set; }
		/// <summary>Gets / sets values for field: SetExtensionUnit</summary>
		public System.String SetExtensionUnit { get; set; }
		/// <summary>Gets / sets values for field: SetId</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets values for field: SetRequestedEndDate</summary>
		public System.Nullable<System.DateTime> SetRequestedEndDate { get; set; }
		/// <summary>Gets / sets values for field: SlotNumber</summary>
		public System.Nullable<System.Int32> SlotNumber { get; set; }
		/// <summary>Gets / sets values for field: StartDate</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>Gets / sets values for field: SvlId</summary>
		public System.String SvlId { get; set; }
		/// <summary>Gets / sets values for field: SvlRelieverNotRequired</summary>
		public System.Boolean SvlRelieverNotRequired { get; set; }
		/// <summary>Gets / sets values for field: SvlSafeManning</summary>
		public System.Nullable<System.Boolean> SvlSafeManning { get; set; }
		/// <summary>Gets / sets values for field: VesId</summary>
		public System.String VesId { get; set; }
		/// <summary>Gets / sets values for field: VesName</summary>
		public System.String VesName { get; set; }
		/// <summary>Gets / sets values for field: VtyDesc</summary>
		public System.String VtyDesc { get; set; }
		/// <summary>Gets / sets values for field: VtyId</summary>
		public System.String VtyId { get; set; }
		/// <summary>Gets / sets values for field: WageScaleSettingType</summary>
		public System.Nullable<System.Int32> WageScaleSettingType { get; set; }
	}
}
