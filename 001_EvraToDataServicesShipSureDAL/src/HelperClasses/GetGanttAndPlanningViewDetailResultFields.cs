/*
 * Exposes each column of the GetGanttAndPlanningViewDetail result as an LLBLGen EntityField2, so
 * that queries can name those columns in a typed way instead of as strings. Every property is a
 * static getter that passes one member of GetGanttAndPlanningViewDetailResultFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no fields and no
 * state, so it is never instantiated and the properties can be read in any order. The enum member
 * is the only thing that ties a property to its column.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {

	/// <summary>Field Creation Class which is used as a helper class in using fields. Each property creates a new EntityField2 for the matching column of the GetGanttAndPlanningViewDetail result.</summary>
	public class GetGanttAndPlanningViewDetailResultFields
	{
		/// <summary>SVL_ID. </summary>
		public static EntityField2 SvlId
		{
			// This class keeps nothing between reads: each read of a property calls Create again.
			// Any per-use change, such as an alias or an aggregate on the field, has to be made on
			// the object that this read returned. A later read of SvlId comes from a separate call
			// and does not carry that change.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SvlId);}
		}
		/// <summary>SET_ID. </summary>
		public static EntityField2 SetId
		{
			// The cast is an explicit reference cast. If Create ever returned an object that is
			// not an EntityField2, the read of this property would throw InvalidCastException
			// instead of returning null.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetId);}
		}
		/// <summary>ORB_ID. </summary>
		public static EntityField2 OrbId
		{
			// The compiler does not check that the enum member matches the property name. If OrbId
			// passed another member, such as SetId, the code would still compile, and queries
			// would quietly address the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.OrbId);}
		}
		/// <summary>CSS_ID. </summary>
		public static EntityField2 CssId
		{
			// Each property is a static getter, so it is read through the class name alone, for
			// example GetGanttAndPlanningViewDetailResultFields.CssId.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CssId);}
		}
		/// <summary>CSS_SHORT_DESC. </summary>
		public static EntityField2 CssShortDesc
		{
			// In LLBLGen the returned EntityField2 serves as the operand of predicates, sort
			// clauses and result projections. That is how the CssShortDesc column takes part in
			// filtering or ordering this result.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CssShortDesc);}
		}
		/// <summary>CSS_DESCRIPTION. </summary>
		public static EntityField2 CssDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CssDescription);}
		}
		/// <summary>RNK_ID. </summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RnkId);}
		}
		/// <summary>RNK_DESCRIPTION. </summary>
		public static EntityField2 RnkDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RnkDescription);}
		}
		/// <summary>RNK_SEQUENCE_NUMBER. </summary>
		public static EntityField2 RnkSequenceNumber
		{
			// The name follows the column name in the summary. Underscores are dropped, and each
			// segment keeps a leading capital with the rest in lower case, so RNK_SEQUENCE_NUMBER
			// becomes RnkSequenceNumber.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RnkSequenceNumber);}
		}
		/// <summary>DEP_ID. </summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.DepId);}
		}
		/// <summary>SVL_SAFE_MANNING. </summary>
		public static EntityField2 SvlSafeManning
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SvlSafeManning);}
		}
		/// <summary>DEP_SHORTCODE. </summary>
		public static EntityField2 DepShortcode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.DepShortcode);}
		}
		/// <summary>START_DATE. </summary>
		public static EntityField2 StartDate
		{
			// StartDate and EndDate come from separate factory calls with separate indexes. A
			// range filter over both columns therefore needs both properties, and neither one
			// implies the other.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.StartDate);}
		}
		/// <summary>END_DATE. </summary>
		public static EntityField2 EndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.EndDate);}
		}
		/// <summary>SAS_ID. </summary>
		public static EntityField2 SasId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SasId);}
		}
		/// <summary>CSA_ID. </summary>
		public static EntityField2 CsaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CsaId);}
		}
		/// <summary>MOVEMENT_TYPE_ID. </summary>
		public static EntityField2 MovementTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeId);}
		}
		/// <summary>MOVEMENT_TYPE_DESC. </summary>
		public static EntityField2 MovementTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeDesc);}
		}
		/// <summary>VES_ID. </summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.VesId);}
		}
		/// <summary>VES_NAME. </summary>
		public static EntityField2 VesName
		{
			// VesName and VesId each reach their own column. Because the getter reads no state, a
			// query may use both without any setup or call order.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.VesName);}
		}
		/// <summary>VTY_DESC. </summary>
		public static EntityField2 VtyDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.VtyDesc);}
		}
		/// <summary>IS_BERTH_EXPIRED. </summary>
		public static EntityField2 IsBerthExpired
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsBerthExpired);}
		}
		/// <summary>CCA_ID. </summary>
		public static EntityField2 CcaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CcaId);}
		}
		/// <summary>CCA_DESCRIPTION. </summary>
		public static EntityField2 CcaDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CcaDescription);}
		}
		/// <summary>CCA_IS_OFFICER. </summary>
		public static EntityField2 CcaIsOfficer
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CcaIsOfficer);}
		}
		/// <summary>NAT_ID. </summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NatId);}
		}
		/// <summary>CRW_ID. </summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrwId);}
		}
		/// <summary>CRW_FORE_NAME. </summary>
		public static EntityField2 CrwForeName
		{
			// The three name columns CrwForeName, CrwMiddleNames and CrwSurname are exposed
			// separately. No property here joins them, so any combined name has to be built by the
			// caller.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrwForeName);}
		}
		/// <summary>CRW_MIDDLE_NAMES. </summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrwMiddleNames);}
		}
		/// <summary>CRW_SURNAME. </summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrwSurname);}
		}
		/// <summary>PERSONAL_RANK. </summary>
		public static EntityField2 PersonalRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PersonalRank);}
		}
		/// <summary>CRW_PID. </summary>
		public static EntityField2 CrwPid
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrwPid);}
		}
		/// <summary>MOBILISATION_CMP_ID. </summary>
		public static EntityField2 MobilisationCmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpId);}
		}
		/// <summary>MOBILISATION_CMP_SHORT_NAME. </summary>
		public static EntityField2 MobilisationCmpShortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpShortName);}
		}
		/// <summary>BERTH_ID_PLANNED. </summary>
		public static EntityField2 BerthIdPlanned
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthIdPlanned);}
		}
		/// <summary>SET_CONT_DAYS. </summary>
		public static EntityField2 SetContDays
		{
			// Under the naming rule, SET_CONT_DAYS maps to SetContDays. Anyone looking up a column
			// by its database name should search for this form.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetContDays);}
		}
		/// <summary>SET_CONTRACT_LENGTH_UNIT. </summary>
		public static EntityField2 SetContractLengthUnit
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetContractLengthUnit);}
		}
		/// <summary>SET_REQUESTED_END_DATE. </summary>
		public static EntityField2 SetRequestedEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetRequestedEndDate);}
		}
		/// <summary>SET_EXTENSION. </summary>
		public static EntityField2 SetExtension
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetExtension);}
		}
		/// <summary>CREW_STATUS. </summary>
		public static EntityField2 CrewStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CrewStatus);}
		}
		/// <summary>CCD_ID. </summary>
		public static EntityField2 CcdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CcdId);}
		}
		/// <summary>SET_EXTENSION_UNIT. </summary>
		public static EntityField2 SetExtensionUnit
		{
			// SetExtensionUnit sits apart from SetExtension in this class, but each still passes
			// its own enum member. Keeping the pairs next to each other in this class is not
			// required for them to work.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetExtensionUnit);}
		}
		/// <summary>REQ_ID. </summary>
		public static EntityField2 ReqId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.ReqId);}
		}
		/// <summary>REQ_STATUS. </summary>
		public static EntityField2 ReqStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.ReqStatus);}
		}
		/// <summary>ALL_TRAINING_SUMMARY. </summary>
		public static EntityField2 AllTrainingSummary
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.AllTrainingSummary);}
		}
		/// <summary>MANDATORY_TRAINING_SUMMARY. </summary>
		public static EntityField2 MandatoryTrainingSummary
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MandatoryTrainingSummary);}
		}
		/// <summary>SERVICE_NOTES. </summary>
		public static EntityField2 ServiceNotes
		{
			// To add a column, first add a member to
			// GetGanttAndPlanningViewDetailResultFieldIndex, then add a property in this shape. A
			// property that names a member the enum lacks fails to compile.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.ServiceNotes);}
		}
		/// <summary>SLOT_NUMBER. </summary>
		public static EntityField2 SlotNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SlotNumber);}
		}
		/// <summary>SERIAL_NUMBER. </summary>
		public static EntityField2 SerialNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SerialNumber);}
		}
		/// <summary>SVL_RELIEVER_NOT_REQUIRED. </summary>
		public static EntityField2 SvlRelieverNotRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SvlRelieverNotRequired);}
		}
		/// <summary>PAYSCALE_ITEM_ID. </summary>
		public static EntityField2 PayscaleItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PayscaleItemId);}
		}
		/// <summary>WAGE_SCALE_SETTING_TYPE. </summary>
		public static EntityField2 WageScaleSettingType
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.WageScaleSettingType);}
		}
		/// <summary>ISWAGESCALE_SETTING_REQUIRED. </summary>
		public static EntityField2 IswagescaleSettingRequired
		{
			// Under the naming rule, ISWAGESCALE_SETTING_REQUIRED becomes
			// IswagescaleSettingRequired. "ISWAGESCALE" is one segment, so only its first letter
			// stays upper case.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IswagescaleSettingRequired);}
		}
		/// <summary>IS_CREW_TPA. </summary>
		public static EntityField2 IsCrewTpa
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsCrewTpa);}
		}
		/// <summary>FORE_GROUND_COLOR. </summary>
		public static EntityField2 ForeGroundColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.ForeGroundColor);}
		}
		/// <summary>BACK_GROUND_COLOR. </summary>
		public static EntityField2 BackGroundColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BackGroundColor);}
		}
		/// <summary>IS_NANPROCESS_REQUIRED. </summary>
		public static EntityField2 IsNanprocessRequired
		{
			// The same rule turns IS_NANPROCESS_REQUIRED into IsNanprocessRequired. Callers must
			// use this exact casing, because C# identifiers are case-sensitive.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsNanprocessRequired);}
		}
		/// <summary>IS_RESTRICT_NAN. </summary>
		public static EntityField2 IsRestrictNan
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsRestrictNan);}
		}
		/// <summary>ASSIGNMENT_NOTIFICATION_ID. </summary>
		public static EntityField2 AssignmentNotificationId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.AssignmentNotificationId);}
		}
		/// <summary>NANRESPONSE_STATUS. </summary>
		public static EntityField2 NanresponseStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NanresponseStatus);}
		}
		/// <summary>MOBILISATION_CELL_ID. </summary>
		public static EntityField2 MobilisationCellId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCellId);}
		}
		/// <summary>BERTH_VESSEL_ID. </summary>
		public static EntityField2 BerthVesselId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselId);}
		}
		/// <summary>BERTH_VESSEL_NAME. </summary>
		public static EntityField2 BerthVesselName
		{
			// Removing or renaming an enum member breaks compilation at this kind of line. That
			// exposes every property that depends on it before the code can run.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselName);}
		}
		/// <summary>BERTH_VESSEL_IMONUMBER. </summary>
		public static EntityField2 BerthVesselImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselImonumber);}
		}
		/// <summary>BERTH_VESSEL_FLAG. </summary>
		public static EntityField2 BerthVesselFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlag);}
		}
		/// <summary>BERTH_VESSEL_FLAG_DESC. </summary>
		public static EntityField2 BerthVesselFlagDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlagDesc);}
		}
		/// <summary>BERTH_VESSEL_TYPE_DESC. </summary>
		public static EntityField2 BerthVesselTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselTypeDesc);}
		}
		/// <summary>IS_VESSEL_DRAG_DROP_ENABLED. </summary>
		public static EntityField2 IsVesselDragDropEnabled
		{
			// Reading a property never runs a query by itself. It only builds the field object, so
			// the result rows are fetched by whatever query the caller builds with it.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsVesselDragDropEnabled);}
		}
		/// <summary>BERTH_PLANNING_CELL_DESCRIPTION. </summary>
		public static EntityField2 BerthPlanningCellDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.BerthPlanningCellDescription);}
		}
		/// <summary>PLANNING_CELL_MANAGER. </summary>
		public static EntityField2 PlanningCellManager
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PlanningCellManager);}
		}
		/// <summary>IS_FORWARD_PLANNING_ENABLE. </summary>
		public static EntityField2 IsForwardPlanningEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsForwardPlanningEnable);}
		}
		/// <summary>RANK_SHORT_CODE. </summary>
		public static EntityField2 RankShortCode
		{
			// RankShortCode and DepShortcode are cased differently because their columns are
			// segmented differently: RANK_SHORT_CODE versus DEP_SHORTCODE.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RankShortCode);}
		}
		/// <summary>IS_ON_BOARD_PERMANENT_CONTRACT. </summary>
		public static EntityField2 IsOnBoardPermanentContract
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsOnBoardPermanentContract);}
		}
		/// <summary>VTY_ID. </summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.VtyId);}
		}
		/// <summary>SET_CONTRACT_COMPANY. </summary>
		public static EntityField2 SetContractCompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetContractCompany);}
		}
		/// <summary>SET_CONTRACT_TYPE. </summary>
		public static EntityField2 SetContractType
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.SetContractType);}
		}
		/// <summary>JOB_CODE. </summary>
		public static EntityField2 JobCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.JobCode);}
		}
		/// <summary>COST_CENTRE_ID. </summary>
		public static EntityField2 CostCentreId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreId);}
		}
		/// <summary>COST_CENTER_COMMENTS. </summary>
		public static EntityField2 CostCenterComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CostCenterComments);}
		}
		/// <summary>COST_CENTRE_DESC. </summary>
		public static EntityField2 CostCentreDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreDesc);}
		}
		/// <summary>LINEUP_DATE. </summary>
		public static EntityField2 LineupDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.LineupDate);}
		}
		/// <summary>IS_USER_ACCESS_TO_PLAN. </summary>
		public static EntityField2 IsUserAccessToPlan
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsUserAccessToPlan);}
		}
		/// <summary>IS_USER_IS_CELL_MANAGER. </summary>
		public static EntityField2 IsUserIsCellManager
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsUserIsCellManager);}
		}
		/// <summary>CAN_ACCESS_DISPUTE. </summary>
		public static EntityField2 CanAccessDispute
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.CanAccessDispute);}
		}
		/// <summary>IS_PLANNING_APPLICABLE. </summary>
		public static EntityField2 IsPlanningApplicable
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsPlanningApplicable);}
		}
		/// <summary>NTBRSTATUS_ID. </summary>
		public static EntityField2 NtbrstatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusId);}
		}
		/// <summary>NTBRSSHORT_CODE. </summary>
		public static EntityField2 NtbrsshortCode
		{
			// Under the naming rule, NTBRSSHORT_CODE becomes NtbrsshortCode, and NTBRSTATUS_ID
			// becomes NtbrstatusId.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NtbrsshortCode);}
		}
		/// <summary>NTBRSTATUS_DESC. </summary>
		public static EntityField2 NtbrstatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusDesc);}
		}
		/// <summary>NTBRCOLOR_CODE. </summary>
		public static EntityField2 NtbrcolorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.NtbrcolorCode);}
		}
		/// <summary>IS_PROMOTION_EXCLUDED. </summary>
		public static EntityField2 IsPromotionExcluded
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsPromotionExcluded);}
		}
		/// <summary>PROMOTION_STS_CODE. </summary>
		public static EntityField2 PromotionStsCode
		{
			// The PromotionSts properties (Code, Color and Desc) each reach a separate column.
			// Reading one does not load the others.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsCode);}
		}
		/// <summary>PROMOTION_STS_COLOR. </summary>
		public static EntityField2 PromotionStsColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsColor);}
		}
		/// <summary>PROMOTION_STS_DESC. </summary>
		public static EntityField2 PromotionStsDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsDesc);}
		}
		/// <summary>REC_TRKNG_STS_CODE. </summary>
		public static EntityField2 RecTrkngStsCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsCode);}
		}
		/// <summary>REC_TRKNG_STS_COLOR. </summary>
		public static EntityField2 RecTrkngStsColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsColor);}
		}
		/// <summary>REC_TRKNG_STS_DESC. </summary>
		public static EntityField2 RecTrkngStsDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsDesc);}
		}
		/// <summary>AVAILABLE_FROM. </summary>
		public static EntityField2 AvailableFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.AvailableFrom);}
		}
		/// <summary>IS_ONBOARD_CREW_NEW_HIRE_TO_CLIENT. </summary>
		public static EntityField2 IsOnboardCrewNewHireToClient
		{
			// This last property follows the same pattern. IS_ONBOARD_CREW_NEW_HIRE_TO_CLIENT maps
			// to IsOnboardCrewNewHireToClient by dropping underscores and capitalising only the
			// first letter of each segment.
			get { return (EntityField2)EntityFieldFactory.Create(GetGanttAndPlanningViewDetailResultFieldIndex.IsOnboardCrewNewHireToClient);}
		}
	}
}
