namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserResponseBerthEntity</summary>
	public class CrewOptimiserResponseBerthFields
	{
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.CitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.CitId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.CplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.CplId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.CrwId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbAssignedRankCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbAssignedRankCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbAssignedRankCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbAvailabilityDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbAvailabilityDate {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbAvailabilityDate); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbBudgetedNationalityCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbBudgetedNationalityCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbBudgetedNationalityCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbCoeExtensionCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbCoeExtensionCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbCoeExtensionCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbCompliancePercent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbCompliancePercent {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbCompliancePercent); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbComplianceRatio field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbComplianceRatio {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbComplianceRatio); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbCreatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbCreatedBy); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbCreatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbCreatedOn); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbCrewChangeLocationCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbCrewChangeLocationCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbCrewChangeLocationCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbDiscardRejectModeShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbDiscardRejectModeShortCode {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbDiscardRejectModeShortCode); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbEscalationCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbEscalationCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbEscalationCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbObtainableDocumentCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbObtainableDocumentCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbObtainableDocumentCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbPreferenceFactorBonus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbPreferenceFactorBonus {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbPreferenceFactorBonus); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbPreviousExperienceBonuses field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbPreviousExperienceBonuses {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbPreviousExperienceBonuses); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbPromotionCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbPromotionCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbPromotionCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbPublishDiscardStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbPublishDiscardStatus {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbPublishDiscardStatus); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbRankExperienceBonus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbRankExperienceBonus {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbRankExperienceBonus); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbRejectionReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbRejectionReason {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbRejectionReason); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbRejectionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbRejectionType {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbRejectionType); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbReliefEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbReliefEnd {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbReliefEnd); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbReliefPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbReliefPort {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbReliefPort); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbReliefStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbReliefStart {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbReliefStart); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbSeafarerDesiredCoeCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbSeafarerDesiredCoeCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbSeafarerDesiredCoeCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbStatus {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbStatus); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbStatusUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbStatusUpdatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedBy); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbStatusUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbStatusUpdatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedOn); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbSuggestedReliefDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbSuggestedReliefDate {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbSuggestedReliefDate); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbTravelCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbTravelCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbTravelCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbUpdatedBy {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbUpdatedBy); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbUpdatedOn {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbUpdatedOn); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OrbWageCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbWageCost {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OrbWageCost); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.OreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OreId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.OreId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.SetId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.SvlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.SvlId); }}
		/// <summary>Creates a new CrewOptimiserResponseBerthEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId {  get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserResponseBerthFieldIndex.VesId); }}
	}
}
