using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCrewConfigurationEntity</summary>
	public class VesselCrewConfigurationFields
	{
		/// <summary>Creates a new VesselCrewConfigurationEntity.CetId field instance</summary>
		public static EntityField2 CetId
		{
			// Each read of this property builds a new field object, so a caller can set an alias
			// or expression on it without affecting other queries that use the same field.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.CetId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.CliIsVesselTORVALIXRequired field instance</summary>
		public static EntityField2 CliIsVesselOsarequired
		{
			// The property name and the index name drop the upper-case run of the column name.
			// Renaming either one alone breaks the lookup or every caller that uses the name.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.CliIsVesselOsarequired);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.IsDebriefingEnabled field instance</summary>
		public static EntityField2 IsDebriefingEnabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.IsDebriefingEnabled);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.MteId field instance</summary>
		public static EntityField2 MteId
		{
			// The returned field is detached from any entity. It only describes the column for
			// predicates, sorts and projections, and holds no row value.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.MteId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is its own index member here and in the other two field classes. Each class
			// takes its field from its own index enum, so the three are separate fields.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.RrtId field instance</summary>
		public static EntityField2 RrtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.RrtId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.SfcType field instance</summary>
		public static EntityField2 SfcType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.SfcType);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecAllowSameDayPlanningForReliever field instance</summary>
		public static EntityField2 VecAllowSameDayPlanningForReliever
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecAllowSameDayPlanningForReliever);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecAPSValidateCrew field instance</summary>
		public static EntityField2 VecApsvalidateCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecApsvalidateCrew);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCBAMandatory field instance</summary>
		public static EntityField2 VecCbamandatory
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCbamandatory);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecConsiderForOptimiser field instance</summary>
		public static EntityField2 VecConsiderForOptimiser
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecConsiderForOptimiser);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecContractAttachmentMandatory field instance</summary>
		public static EntityField2 VecContractAttachmentMandatory
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecContractAttachmentMandatory);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCreatedBy field instance</summary>
		public static EntityField2 VecCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCreatedBy);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCreatedOn field instance</summary>
		public static EntityField2 VecCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCreatedOn);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCreateLeaveAtSignOn field instance</summary>
		public static EntityField2 VecCreateLeaveAtSignOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCreateLeaveAtSignOn);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCrewChangeAddTravelDays field instance</summary>
		public static EntityField2 VecCrewChangeAddTravelDays
		{
			// This property and VecTravelDays are distinct indexes, and a query on one column does
			// not read the other.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCrewChangeAddTravelDays);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCrewChangeAutoCreateLineup field instance</summary>
		public static EntityField2 VecCrewChangeAutoCreateLineup
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCrewChangeAutoCreateLineup);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCrewChangeShowBackToBackCrew field instance</summary>
		public static EntityField2 VecCrewChangeShowBackToBackCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCrewChangeShowBackToBackCrew);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCrewChangeShowReplan field instance</summary>
		public static EntityField2 VecCrewChangeShowReplan
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCrewChangeShowReplan);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecCrewChangeSkipPreJoinChecks field instance</summary>
		public static EntityField2 VecCrewChangeSkipPreJoinChecks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecCrewChangeSkipPreJoinChecks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecExcludeTPAForWagescale field instance</summary>
		public static EntityField2 VecExcludeTpaforWagescale
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecExcludeTpaforWagescale);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecFly2cVesselName field instance</summary>
		public static EntityField2 VecFly2cVesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecFly2cVesselName);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecGanttChangeOBEndDate field instance</summary>
		public static EntityField2 VecGanttChangeObendDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecGanttChangeObendDate);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecId field instance</summary>
		public static EntityField2 VecId
		{
			// The cast to EntityField2 assumes the factory returns the adapter-style field type
			// for this index. A factory that returned any other field type would make this getter
			// throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsBugetedBerthMobCellRestricted field instance</summary>
		public static EntityField2 VecIsBugetedBerthMobCellRestricted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsBugetedBerthMobCellRestricted);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsFly2cEnable field instance</summary>
		public static EntityField2 VecIsFly2cEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsFly2cEnable);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsForwardPlanningApplicable field instance</summary>
		public static EntityField2 VecIsForwardPlanningApplicable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsForwardPlanningApplicable);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsLOCHighlightEnable field instance</summary>
		public static EntityField2 VecIsLochighlightEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsLochighlightEnable);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsPersonalisedWagesEnabled field instance</summary>
		public static EntityField2 VecIsPersonalisedWagesEnabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsPersonalisedWagesEnabled);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsPOEAPrintingEnable field instance</summary>
		public static EntityField2 VecIsPoeaprintingEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsPoeaprintingEnable);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecIsTemporaryRankEnabled field instance</summary>
		public static EntityField2 VecIsTemporaryRankEnabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecIsTemporaryRankEnabled);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecNANBerthSpecific field instance</summary>
		public static EntityField2 VecNanBerthSpecific
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecNanBerthSpecific);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecNANExpiryDays field instance</summary>
		public static EntityField2 VecNanexpiryDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecNanexpiryDays);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecNANWarningFlagDays field instance</summary>
		public static EntityField2 VecNanwarningFlagDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecNanwarningFlagDays);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPersonalisedWageScaleThresholdMonth field instance</summary>
		public static EntityField2 VecPersonalisedWageScaleThresholdMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPersonalisedWageScaleThresholdMonth);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel1FromWeeks field instance</summary>
		public static EntityField2 VecPhlevel1FromWeeks
		{
			// Each level is a from/to pair of week columns, Level1 to Level3. The pairs are kept
			// as separate fields, and nothing here enforces from being at most to or keeps the
			// levels apart.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel1FromWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel1ToWeeks field instance</summary>
		public static EntityField2 VecPhlevel1ToWeeks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel1ToWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel2FromWeeks field instance</summary>
		public static EntityField2 VecPhlevel2FromWeeks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel2FromWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel2ToWeeks field instance</summary>
		public static EntityField2 VecPhlevel2ToWeeks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel2ToWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel3FromWeeks field instance</summary>
		public static EntityField2 VecPhlevel3FromWeeks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel3FromWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPHLevel3ToWeeks field instance</summary>
		public static EntityField2 VecPhlevel3ToWeeks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPhlevel3ToWeeks);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecPopDesc field instance</summary>
		public static EntityField2 VecPopDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecPopDesc);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecRestrictNAN field instance</summary>
		public static EntityField2 VecRestrictNan
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecRestrictNan);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecReusePersonalisedWageScaleEnabled field instance</summary>
		public static EntityField2 VecReusePersonalisedWageScaleEnabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecReusePersonalisedWageScaleEnabled);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecSignedContractMandatoryEnabled field instance</summary>
		public static EntityField2 VecSignedContractMandatoryEnabled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecSignedContractMandatoryEnabled);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecTravelClusterId field instance</summary>
		public static EntityField2 VecTravelClusterId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecTravelClusterId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecTravelDays field instance</summary>
		public static EntityField2 VecTravelDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecTravelDays);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecTravelTargetCost field instance</summary>
		public static EntityField2 VecTravelTargetCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecTravelTargetCost);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecUpdatedBy field instance</summary>
		public static EntityField2 VecUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecUpdatedBy);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecUpdatedOn field instance</summary>
		public static EntityField2 VecUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecUpdatedOn);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecUseNANProcess field instance</summary>
		public static EntityField2 VecUseNanprocess
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecUseNanprocess);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VecWagesReqType field instance</summary>
		public static EntityField2 VecWagesReqType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VecWagesReqType);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId and VecId are different columns with different indexes. Swapping them in a
			// predicate would still compile and would filter on the wrong key.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VesId);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VesShowCBA field instance</summary>
		public static EntityField2 VesShowCba
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VesShowCba);}
		}

		/// <summary>Creates a new VesselCrewConfigurationEntity.VesTravelPIC field instance</summary>
		public static EntityField2 VesTravelPic
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCrewConfigurationFieldIndex.VesTravelPic);}
		}
	}
}
