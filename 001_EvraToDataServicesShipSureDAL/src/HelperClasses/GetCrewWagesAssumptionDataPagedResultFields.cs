namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity GetCrewWagesAssumptionDataPagedResult</summary>
    public class GetCrewWagesAssumptionDataPagedResultFields
    {
        /// <summary>Creates a new EntityField2 instance which maps onto the field BccId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.BccId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkSequenceNumber. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkSequenceNumber))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field NatId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.NatId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field NatDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.NatDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field BccContractLength. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccContractLength { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.BccContractLength))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field PsyId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field PsyYear. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyYear { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyYear))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field AccountCode. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.AccountCode))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtdDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CcoId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CcoCost. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoCost { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoCost))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtdSeq. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSeq { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdSeq))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsSequenceNo. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsSequenceNo))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsOfficer. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsOfficer))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsCateringCrew. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCateringCrew { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsCateringCrew))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsTemplateIncluded. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTemplateIncluded { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsTemplateIncluded))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsNationalityApplicable. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNationalityApplicable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsNationalityApplicable))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsSplitUpApplicableForCba. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUpApplicableForCba { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsSplitUpApplicableForCba))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsAlreadyExsistsInDatabase. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAlreadyExsistsInDatabase { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.IsAlreadyExsistsInDatabase))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsExcludeInAdditionalBonusCalculation. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsExcludeInAdditionalBonusCalculation { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsCode. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsCode))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsIsAfterOverlapPercentage. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsAfterOverlapPercentage { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsIsAfterOverlapPercentage))); } }
    }
}
