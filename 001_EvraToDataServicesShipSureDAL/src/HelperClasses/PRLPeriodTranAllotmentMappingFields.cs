namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity PRLPeriodTranAllotmentMappingEntity</summary>
    public class PRLPeriodTranAllotmentMappingFields
    {
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AbfIdBankFile field instance</summary>
        public static EntityField2 AbfIdBankFile { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AbfIdBankFile))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AcaId field instance</summary>
        public static EntityField2 AcaId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AcaId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AfvId field instance</summary>
        public static EntityField2 AfvId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AfvId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AliId field instance</summary>
        public static EntityField2 AliId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AliId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AliIdAllotmentStatus field instance</summary>
        public static EntityField2 AliIdAllotmentStatus { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AliIdAllotmentStatus))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AmountInBenCur field instance</summary>
        public static EntityField2 AmountInBenCur { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AmountInBenCur))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.AmountInWageCur field instance</summary>
        public static EntityField2 AmountInWageCur { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.AmountInWageCur))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.BasicWage field instance</summary>
        public static EntityField2 BasicWage { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.BasicWage))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.BnkId field instance</summary>
        public static EntityField2 BnkId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.BnkId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAccountNo field instance</summary>
        public static EntityField2 CalAccountNo { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAccountNo))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAddLine1 field instance</summary>
        public static EntityField2 CalAddLine1 { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine1))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAddLine2 field instance</summary>
        public static EntityField2 CalAddLine2 { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine2))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAddLine3 field instance</summary>
        public static EntityField2 CalAddLine3 { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine3))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAddLine4 field instance</summary>
        public static EntityField2 CalAddLine4 { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine4))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAllotee field instance</summary>
        public static EntityField2 CalAllotee { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAllotee))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalAmount field instance</summary>
        public static EntityField2 CalAmount { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalAmount))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalBankBranch field instance</summary>
        public static EntityField2 CalBankBranch { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalBankBranch))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalBankName field instance</summary>
        public static EntityField2 CalBankName { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalBankName))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalBankPostalCode field instance</summary>
        public static EntityField2 CalBankPostalCode { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalBankPostalCode))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalBankSortCode field instance</summary>
        public static EntityField2 CalBankSortCode { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalBankSortCode))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalBankTown field instance</summary>
        public static EntityField2 CalBankTown { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalBankTown))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalCurrency field instance</summary>
        public static EntityField2 CalCurrency { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalCurrency))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalDescription field instance</summary>
        public static EntityField2 CalDescription { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalDescription))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalIbancode field instance</summary>
        public static EntityField2 CalIbancode { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalIbancode))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalId field instance</summary>
        public static EntityField2 CalId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalPrioity field instance</summary>
        public static EntityField2 CalPrioity { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalPrioity))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalSalaryAcc field instance</summary>
        public static EntityField2 CalSalaryAcc { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalSalaryAcc))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalSingle field instance</summary>
        public static EntityField2 CalSingle { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalSingle))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalState field instance</summary>
        public static EntityField2 CalState { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalState))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CalSwiftCode field instance</summary>
        public static EntityField2 CalSwiftCode { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CalSwiftCode))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CenId field instance</summary>
        public static EntityField2 CenId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CenId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CntId field instance</summary>
        public static EntityField2 CntId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CntId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CpcId field instance</summary>
        public static EntityField2 CpcId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CpcId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CrwId field instance</summary>
        public static EntityField2 CrwId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CrwId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CurIdBeneficiary field instance</summary>
        public static EntityField2 CurIdBeneficiary { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CurIdBeneficiary))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.CurIdWage field instance</summary>
        public static EntityField2 CurIdWage { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.CurIdWage))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.FrsId field instance</summary>
        public static EntityField2 FrsId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.FrsId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.NettAllotmentAmountInBenCur field instance</summary>
        public static EntityField2 NettAllotmentAmountInBenCur { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.NettAllotmentAmountInBenCur))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PbfId field instance</summary>
        public static EntityField2 PbfId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PbfId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PlpId field instance</summary>
        public static EntityField2 PlpId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PlpId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PpoId field instance</summary>
        public static EntityField2 PpoId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PpoId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PsnIdAllotmentType field instance</summary>
        public static EntityField2 PsnIdAllotmentType { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PsnIdAllotmentType))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaBankTxReference field instance</summary>
        public static EntityField2 PtaBankTxReference { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaBankTxReference))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCancelled field instance</summary>
        public static EntityField2 PtaCancelled { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCancelled))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCardIdentifier field instance</summary>
        public static EntityField2 PtaCardIdentifier { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCardIdentifier))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaContractEndDate field instance</summary>
        public static EntityField2 PtaContractEndDate { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaContractEndDate))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaContractStartDate field instance</summary>
        public static EntityField2 PtaContractStartDate { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaContractStartDate))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCreatedBy field instance</summary>
        public static EntityField2 PtaCreatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedBy))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCreatedOn field instance</summary>
        public static EntityField2 PtaCreatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedOn))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrewDob field instance</summary>
        public static EntityField2 PtaCrewDob { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewDob))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrewFirstName field instance</summary>
        public static EntityField2 PtaCrewFirstName { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewFirstName))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrewLastName field instance</summary>
        public static EntityField2 PtaCrewLastName { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewLastName))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrewMiddleName field instance</summary>
        public static EntityField2 PtaCrewMiddleName { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewMiddleName))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrwHdmfNo field instance</summary>
        public static EntityField2 PtaCrwHdmfNo { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwHdmfNo))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrwMcrNo field instance</summary>
        public static EntityField2 PtaCrwMcrNo { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwMcrNo))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrwSsNo field instance</summary>
        public static EntityField2 PtaCrwSsNo { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwSsNo))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaCrwTinNo field instance</summary>
        public static EntityField2 PtaCrwTinNo { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwTinNo))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaId field instance</summary>
        public static EntityField2 PtaId { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaId))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaIsInvalid field instance</summary>
        public static EntityField2 PtaIsInvalid { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaIsInvalid))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaIsPaymentCardTransaction field instance</summary>
        public static EntityField2 PtaIsPaymentCardTransaction { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaIsPaymentCardTransaction))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaUpdatedBy field instance</summary>
        public static EntityField2 PtaUpdatedBy { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedBy))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.PtaUpdatedOn field instance</summary>
        public static EntityField2 PtaUpdatedOn { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedOn))); } }
        /// <summary>Creates a new PRLPeriodTranAllotmentMappingEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)(EntityFieldFactory.Create(PRLPeriodTranAllotmentMappingFieldIndex.Rowguid))); } }
    }
}
