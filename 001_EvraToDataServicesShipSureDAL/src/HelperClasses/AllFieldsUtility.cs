namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Object Helper for the Persistence Layer. For internal use only. Please use the static produced fields with all helper classes with meta data.</summary>
	public class CrewVesselBerthNatMapFields
	{
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmCancelled); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmCreatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmCreatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmId); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmUpdatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.BnmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.BnmUpdatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.NatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.NatId); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.Rowguid); }}
		/// <summary>Creates the Field object for the CrewVesselBerthNatMapFieldIndex.SvlId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselBerthNatMapFieldIndex.SvlId); }}
	}

	/// <summary>Field Object Helper for the Persistence Layer. For internal use only. Please use the static produced fields with all helper classes with meta data.</summary>
	public class CrewVesselContractTemplatesMappingFields
	{
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.Rowguid); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TmpId); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmCancelled); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmDefault field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmDefault); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmId); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TvmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselContractTemplatesMappingFieldIndex.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselContractTemplatesMappingFieldIndex.VesId); }}
	}

	/// <summary>Field Object Helper for the Persistence Layer. For internal use only. Please use the static produced fields with all helper classes with meta data.</summary>
	public class CrewVesselListFields
	{
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.CenId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.CenId); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.CssId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.CssId); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.NatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.NatId); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.RnkId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.RnkId); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.Rowguid); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlClientExpRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlClientExpRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlClientExpRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlConsiderForOptimiser field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlConsiderForOptimiser { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlConsiderForOptimiser); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlCostCentre field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlCostCentre { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlCostCentre); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlDefDuration field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlDefDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlDefDuration); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlDefDurationUnit field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlDefDurationUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlDefDurationUnit); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlDeleted); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlEngineExpRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlEngineExpRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlEngineExpRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlFrom field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlFrom); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlId); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlIsWagesRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlIsWagesRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlIsWagesRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlJobCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlJobCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlJobCode); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlLeaveDuration field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlLeaveDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlLeaveDuration); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlLeaveDurationUnit field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlLeaveDurationUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlLeaveDurationUnit); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlManningFactor field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlManningFactor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlManningFactor); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlNanexpiryDays field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlNanexpiryDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlNanexpiryDays); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlNanwarningFlagDays field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlNanwarningFlagDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlNanwarningFlagDays); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlNatType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlNatType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlNatType); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlOptimiserApprovalMode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlOptimiserApprovalMode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlOptimiserApprovalMode); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlRankDuty field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlRankDuty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlRankDuty); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlReason field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlReason); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlRecruitmentRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlRecruitmentRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlRecruitmentRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlRelieverNotRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlRelieverNotRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlRelieverNotRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlReqCompanyExpMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlReqCompanyExpMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlReqCompanyExpMonths); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlReqCrewGender field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlReqCrewGender { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlReqCrewGender); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlReqRankExpMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlReqRankExpMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlReqRankExpMonths); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlReqVesselExpMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlReqVesselExpMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlReqVesselExpMonths); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlSafeManning field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlSafeManning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlSafeManning); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlSeq field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlSeq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlSeq); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlShowCrewPersonalRank field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlShowCrewPersonalRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlShowCrewPersonalRank); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlTo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlTo); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlUnion field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlUnion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlUnion); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlUpdatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlUpdatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlUseNanprocess field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlUseNanprocess { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlUseNanprocess); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.SvlVesExpRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlVesExpRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.SvlVesExpRequired); }}
		/// <summary>Creates the Field object for the CrewVesselListFieldIndex.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselListFieldIndex.VesId); }}
	}

	/// <summary>Field Object Helper for the Persistence Layer. For internal use only. Please use the static produced fields with all helper classes with meta data.</summary>
	public class CrewVesselPolicyMappingFields
	{
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmCreatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmCreatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmId); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmIsCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmIsCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmIsCancelled); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmUpdatedBy); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.CpmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.CpmUpdatedOn); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.Rowguid); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.SfpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.SfpId); }}
		/// <summary>Creates the Field object for the CrewVesselPolicyMappingFieldIndex.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewVesselPolicyMappingFieldIndex.VesId); }}
	}

	/// <summary>Field Object Helper for the Persistence Layer. For internal use only. Please use the static produced fields with all helper classes with meta data.</summary>
	public class CrewWageAgreementTypeFields
	{
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.Rowguid); }}
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.WatDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.WatDescription); }}
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.WatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.WatId); }}
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.WatIsItf field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatIsItf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.WatIsItf); }}
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.WatUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.WatUpdatedBy); }}
		/// <summary>Creates the Field object for the CrewWageAgreementTypeFieldIndex.WatUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewWageAgreementTypeFieldIndex.WatUpdatedOn); }}
	}
}
