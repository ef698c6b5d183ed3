using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCodegenSpecificDeclaration
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Field Creation Class for entity CrewServiceDetailEntity</summary>
	public class CrewServiceDetailFields
	{
		/// <summary>Creates a new CcdId field instance</summary>
		public static EntityField2 CcdId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CcdId);}}
		/// <summary>Creates a new CchId field instance</summary>
		public static EntityField2 CchId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CchId);}}
		/// <summary>Creates a new CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CoyId);}}
		/// <summary>Creates a new CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CrwId);}}
		/// <summary>Creates a new CsaId field instance</summary>
		public static EntityField2 CsaId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CsaId);}}
		/// <summary>Creates a new CsyId field instance</summary>
		public static EntityField2 CsyId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.CsyId);}}
		/// <summary>Creates a new LnpIdJoiner field instance</summary>
		public static EntityField2 LnpIdJoiner { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.LnpIdJoiner);}}
		/// <summary>Creates a new LnpIdLeaver field instance</summary>
		public static EntityField2 LnpIdLeaver { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.LnpIdLeaver);}}
		/// <summary>Creates a new RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.RnkId);}}
		/// <summary>Creates a new RnkIdBudgeted field instance</summary>
		public static EntityField2 RnkIdBudgeted { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.RnkIdBudgeted);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new SasId field instance</summary>
		public static EntityField2 SasId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SasId);}}
		/// <summary>Creates a new Set3rdPartyAgent field instance</summary>
		public static EntityField2 Set3rdPartyAgent { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.Set3rdPartyAgent);}}
		/// <summary>Creates a new SetActiveStatus field instance</summary>
		public static EntityField2 SetActiveStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetActiveStatus);}}
		/// <summary>Creates a new SetCancelled field instance</summary>
		public static EntityField2 SetCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetCancelled);}}
		/// <summary>Creates a new SetComment field instance</summary>
		public static EntityField2 SetComment { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetComment);}}
		/// <summary>Creates a new SetContDays field instance</summary>
		public static EntityField2 SetContDays { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetContDays);}}
		/// <summary>Creates a new SetContractCompany field instance</summary>
		public static EntityField2 SetContractCompany { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetContractCompany);}}
		/// <summary>Creates a new SetContractLengthUnit field instance</summary>
		public static EntityField2 SetContractLengthUnit { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetContractLengthUnit);}}
		/// <summary>Creates a new SetContractType field instance</summary>
		public static EntityField2 SetContractType { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetContractType);}}
		/// <summary>Creates a new SetCoordOffice field instance</summary>
		public static EntityField2 SetCoordOffice { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetCoordOffice);}}
		/// <summary>Creates a new SetCrwCmpId field instance</summary>
		public static EntityField2 SetCrwCmpId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetCrwCmpId);}}
		/// <summary>Creates a new SetDisportId field instance</summary>
		public static EntityField2 SetDisportId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetDisportId);}}
		/// <summary>Creates a new SetDpclass field instance</summary>
		public static EntityField2 SetDpclass { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetDpclass);}}
		/// <summary>Creates a new SetDpdays field instance</summary>
		public static EntityField2 SetDpdays { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetDpdays);}}
		/// <summary>Creates a new SetDplocation field instance</summary>
		public static EntityField2 SetDplocation { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetDplocation);}}
		/// <summary>Creates a new SetDptype field instance</summary>
		public static EntityField2 SetDptype { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetDptype);}}
		/// <summary>Creates a new SetEndDate field instance</summary>
		public static EntityField2 SetEndDate { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetEndDate);}}
		/// <summary>Creates a new SetExtension field instance</summary>
		public static EntityField2 SetExtension { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetExtension);}}
		/// <summary>Creates a new SetExtensionUnit field instance</summary>
		public static EntityField2 SetExtensionUnit { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetExtensionUnit);}}
		/// <summary>Creates a new SetExternalRecordId field instance</summary>
		public static EntityField2 SetExternalRecordId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetExternalRecordId);}}
		/// <summary>Creates a new SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetId);}}
		/// <summary>Creates a new SetIdexternal field instance</summary>
		public static EntityField2 SetIdexternal { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetIdexternal);}}
		/// <summary>Creates a new SetIdRelieving field instance</summary>
		public static EntityField2 SetIdRelieving { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetIdRelieving);}}
		/// <summary>Creates a new SetIdTransit field instance</summary>
		public static EntityField2 SetIdTransit { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetIdTransit);}}
		/// <summary>Creates a new SetInvoiceTo field instance</summary>
		public static EntityField2 SetInvoiceTo { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetInvoiceTo);}}
		/// <summary>Creates a new SetIsRankChangedOnBoard field instance</summary>
		public static EntityField2 SetIsRankChangedOnBoard { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetIsRankChangedOnBoard);}}
		/// <summary>Creates a new SetLastvessel field instance</summary>
		public static EntityField2 SetLastvessel { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLastvessel);}}
		/// <summary>Creates a new SetLeaveAccrued field instance</summary>
		public static EntityField2 SetLeaveAccrued { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLeaveAccrued);}}
		/// <summary>Creates a new SetLeaveAdjust field instance</summary>
		public static EntityField2 SetLeaveAdjust { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLeaveAdjust);}}
		/// <summary>Creates a new SetLeaveAdjustNote field instance</summary>
		public static EntityField2 SetLeaveAdjustNote { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLeaveAdjustNote);}}
		/// <summary>Creates a new SetLeaveCalc field instance</summary>
		public static EntityField2 SetLeaveCalc { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLeaveCalc);}}
		/// <summary>Creates a new SetLeaveRatio field instance</summary>
		public static EntityField2 SetLeaveRatio { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLeaveRatio);}}
		/// <summary>Creates a new SetLfpd field instance</summary>
		public static EntityField2 SetLfpd { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLfpd);}}
		/// <summary>Creates a new SetLoadPortId field instance</summary>
		public static EntityField2 SetLoadPortId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLoadPortId);}}
		/// <summary>Creates a new SetLocation field instance</summary>
		public static EntityField2 SetLocation { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetLocation);}}
		/// <summary>Creates a new SetMonthsOnboard field instance</summary>
		public static EntityField2 SetMonthsOnboard { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetMonthsOnboard);}}
		/// <summary>Creates a new SetNid field instance</summary>
		public static EntityField2 SetNid { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetNid);}}
		/// <summary>Creates a new SetOfficeSignOffBy field instance</summary>
		public static EntityField2 SetOfficeSignOffBy { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetOfficeSignOffBy);}}
		/// <summary>Creates a new SetOfficeSignOffDate field instance</summary>
		public static EntityField2 SetOfficeSignOffDate { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetOfficeSignOffDate);}}
		/// <summary>Creates a new SetOverlapDays field instance</summary>
		public static EntityField2 SetOverlapDays { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetOverlapDays);}}
		/// <summary>Creates a new SetOverlapId field instance</summary>
		public static EntityField2 SetOverlapId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetOverlapId);}}
		/// <summary>Creates a new SetPaidUpFully field instance</summary>
		public static EntityField2 SetPaidUpFully { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPaidUpFully);}}
		/// <summary>Creates a new SetPaidUpToDate field instance</summary>
		public static EntityField2 SetPaidUpToDate { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPaidUpToDate);}}
		/// <summary>Creates a new SetPayable field instance</summary>
		public static EntityField2 SetPayable { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPayable);}}
		/// <summary>Creates a new SetPayRunTo field instance</summary>
		public static EntityField2 SetPayRunTo { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPayRunTo);}}
		/// <summary>Creates a new SetPlanningSearchType field instance</summary>
		public static EntityField2 SetPlanningSearchType { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPlanningSearchType);}}
		/// <summary>Creates a new SetPreviousExp field instance</summary>
		public static EntityField2 SetPreviousExp { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetPreviousExp);}}
		/// <summary>Creates a new SetRelieverId field instance</summary>
		public static EntityField2 SetRelieverId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetRelieverId);}}
		/// <summary>Creates a new SetRequestedEndDate field instance</summary>
		public static EntityField2 SetRequestedEndDate { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetRequestedEndDate);}}
		/// <summary>Creates a new SetSeaDays field instance</summary>
		public static EntityField2 SetSeaDays { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSeaDays);}}
		/// <summary>Creates a new SetSeconded field instance</summary>
		public static EntityField2 SetSeconded { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSeconded);}}
		/// <summary>Creates a new SetSignOnLoc field instance</summary>
		public static EntityField2 SetSignOnLoc { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSignOnLoc);}}
		/// <summary>Creates a new SetSmo field instance</summary>
		public static EntityField2 SetSmo { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSmo);}}
		/// <summary>Creates a new SetSrvCompanyName field instance</summary>
		public static EntityField2 SetSrvCompanyName { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSrvCompanyName);}}
		/// <summary>Creates a new SetStartDate field instance</summary>
		public static EntityField2 SetStartDate { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetStartDate);}}
		/// <summary>Creates a new SetSupplierId field instance</summary>
		public static EntityField2 SetSupplierId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetSupplierId);}}
		/// <summary>Creates a new SetTravelHome field instance</summary>
		public static EntityField2 SetTravelHome { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetTravelHome);}}
		/// <summary>Creates a new SetTravelOut field instance</summary>
		public static EntityField2 SetTravelOut { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetTravelOut);}}
		/// <summary>Creates a new SetUpdatedBy field instance</summary>
		public static EntityField2 SetUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetUpdatedBy);}}
		/// <summary>Creates a new SetUpdatedOn field instance</summary>
		public static EntityField2 SetUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetUpdatedOn);}}
		/// <summary>Creates a new SetUtcupdatedOn field instance</summary>
		public static EntityField2 SetUtcupdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetUtcupdatedOn);}}
		/// <summary>Creates a new SetValidated field instance</summary>
		public static EntityField2 SetValidated { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetValidated);}}
		/// <summary>Creates a new SetVesClient field instance</summary>
		public static EntityField2 SetVesClient { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetVesClient);}}
		/// <summary>Creates a new SetWagesEnd field instance</summary>
		public static EntityField2 SetWagesEnd { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetWagesEnd);}}
		/// <summary>Creates a new SetWagesStart field instance</summary>
		public static EntityField2 SetWagesStart { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetWagesStart);}}
		/// <summary>Creates a new SetWageStartLook field instance</summary>
		public static EntityField2 SetWageStartLook { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SetWageStartLook);}}
		/// <summary>Creates a new SgtId field instance</summary>
		public static EntityField2 SgtId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SgtId);}}
		/// <summary>Creates a new StsId field instance</summary>
		public static EntityField2 StsId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.StsId);}}
		/// <summary>Creates a new StxId field instance</summary>
		public static EntityField2 StxId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.StxId);}}
		/// <summary>Creates a new SvlId field instance</summary>
		public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.SvlId);}}
		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.VesId);}}
		/// <summary>Creates a new VesIdInvoice field instance</summary>
		public static EntityField2 VesIdInvoice { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.VesIdInvoice);}}
		/// <summary>Creates a new WelnerenId field instance</summary>
		public static EntityField2 WelnerenId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.WelnerenId);}}
		/// <summary>Creates a new VmoId field instance</summary>
		public static EntityField2 VmoId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.VmoId);}}
		/// <summary>Creates a new VtyId field instance</summary>
		public static EntityField2 VtyId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceDetailFieldIndex.VtyId);}}
	}
}
