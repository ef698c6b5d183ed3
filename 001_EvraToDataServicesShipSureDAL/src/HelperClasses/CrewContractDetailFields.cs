namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractDetailEntity</summary>
	public class CrewContractDetailFields
	{
		/// <summary>Creates a new CcdAccumulatedBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdAccumulatedBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdAccumulatedBalance); }}
		/// <summary>Creates a new CcdActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdActive); }}
		/// <summary>Creates a new CcdAgent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdAgent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdAgent); }}
		/// <summary>Creates a new CcdBasicPay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdBasicPay { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdBasicPay); }}
		/// <summary>Creates a new CcdCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdCancelled); }}
		/// <summary>Creates a new CcdClientCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdClientCmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdClientCmpId); }}
		/// <summary>Creates a new CcdConfirmedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdConfirmedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdConfirmedOn); }}
		/// <summary>Creates a new CcdContractLength field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdContractLength { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdContractLength); }}
		/// <summary>Creates a new CcdContractLengthUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdContractLengthUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdContractLengthUnit); }}
		/// <summary>Creates a new CcdContractVariationDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdContractVariationDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdContractVariationDuration); }}
		/// <summary>Creates a new CcdContractVariationDurationUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdContractVariationDurationUnits { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdContractVariationDurationUnits); }}
		/// <summary>Creates a new CcdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdCreatedBy); }}
		/// <summary>Creates a new CcdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdCreatedOn); }}
		/// <summary>Creates a new CcdDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdDuration); }}
		/// <summary>Creates a new CcdDurationUnits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdDurationUnits { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdDurationUnits); }}
		/// <summary>Creates a new CcdEmployerCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdEmployerCmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdEmployerCmpId); }}
		/// <summary>Creates a new CcdEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdEndDate); }}
		/// <summary>Creates a new CcdEngagementPlace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdEngagementPlace { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdEngagementPlace); }}
		/// <summary>Creates a new CcdExcludeSignOnOffDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdExcludeSignOnOffDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdExcludeSignOnOffDays); }}
		/// <summary>Creates a new CcdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdId); }}
		/// <summary>Creates a new CcdIsConfirmedBySeafarer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdIsConfirmedBySeafarer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdIsConfirmedBySeafarer); }}
		/// <summary>Creates a new CcdIsLeaver field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdIsLeaver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdIsLeaver); }}
		/// <summary>Creates a new CcdIsNextSeniorityChecked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdIsNextSeniorityChecked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdIsNextSeniorityChecked); }}
		/// <summary>Creates a new CcdJoiningDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdJoiningDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdJoiningDate); }}
		/// <summary>Creates a new CcdLastSeniority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdLastSeniority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdLastSeniority); }}
		/// <summary>Creates a new CcdLeavePeriod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdLeavePeriod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdLeavePeriod); }}
		/// <summary>Creates a new CcdLeavePeriodUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdLeavePeriodUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdLeavePeriodUnit); }}
		/// <summary>Creates a new CcdMlccmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdMlccmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdMlccmpId); }}
		/// <summary>Creates a new CcdNextSeniorityAllowance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdNextSeniorityAllowance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdNextSeniorityAllowance); }}
		/// <summary>Creates a new CcdNextSeniorityDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdNextSeniorityDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdNextSeniorityDate); }}
		/// <summary>Creates a new CcdNextSeniorityYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdNextSeniorityYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdNextSeniorityYear); }}
		/// <summary>Creates a new CcdNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdNotes); }}
		/// <summary>Creates a new CcdPrincipalCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdPrincipalCmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdPrincipalCmpId); }}
		/// <summary>Creates a new CcdRegCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdRegCmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdRegCmpId); }}
		/// <summary>Creates a new CcdRevisedContract field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdRevisedContract { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdRevisedContract); }}
		/// <summary>Creates a new CcdRollOverBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdRollOverBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdRollOverBalance); }}
		/// <summary>Creates a new CcdRollOverBalanceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdRollOverBalanceDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdRollOverBalanceDate); }}
		/// <summary>Creates a new CcdSeniorityPayType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdSeniorityPayType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdSeniorityPayType); }}
		/// <summary>Creates a new CcdSeniorityYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdSeniorityYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdSeniorityYear); }}
		/// <summary>Creates a new CcdSignCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdSignCmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdSignCmpId); }}
		/// <summary>Creates a new CcdSigningManager field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdSigningManager { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdSigningManager); }}
		/// <summary>Creates a new CcdSigningUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdSigningUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdSigningUrl); }}
		/// <summary>Creates a new CcdStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdStartDate); }}
		/// <summary>Creates a new CcdTotaContractedlPay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdTotaContractedlPay { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdTotaContractedlPay); }}
		/// <summary>Creates a new CcdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdUpdatedBy); }}
		/// <summary>Creates a new CcdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdUpdatedOn); }}
		/// <summary>Creates a new CcdVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdVersion); }}
		/// <summary>Creates a new CcdWageStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdWageStart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcdWageStart); }}
		/// <summary>Creates a new CcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CcnId); }}
		/// <summary>Creates a new CenId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CenId); }}
		/// <summary>Creates a new CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CrwId); }}
		/// <summary>Creates a new CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CtsId); }}
		/// <summary>Creates a new CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.CurId); }}
		/// <summary>Creates a new LnpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.LnpId); }}
		/// <summary>Creates a new PbsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.PbsId); }}
		/// <summary>Creates a new PcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.PcmId); }}
		/// <summary>Creates a new PrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.PrtId); }}
		/// <summary>Creates a new PswId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.PswId); }}
		/// <summary>Creates a new RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.RnkId); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.SetId); }}
		/// <summary>Creates a new TmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.TmpId); }}
		/// <summary>Creates a new TppIdTravelPay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TppIdTravelPay { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractDetailFieldIndex.TppIdTravelPay); }}
	}
}
