namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity GetCrewWagesPagedResult</summary>
    public class GetCrewWagesPagedResultFields
    {
        /// <summary>Creates a new EntityField2 instance which maps onto the field BccId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.BccId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.RnkId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.RnkDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkSequenceNumber. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.RnkSequenceNumber))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field NatId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.NatId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field NatDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.NatDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field BccContractLength. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccContractLength { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.BccContractLength))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field PsyId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.PsyId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field PsyYear. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyYear { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.PsyYear))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field AccountCode. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.AccountCode))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtdDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtdDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsDescription. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsDescription))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CcoId. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CcoId))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CcoCost. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoCost { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CcoCost))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtdSeq. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSeq { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtdSeq))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsSequenceNo. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsSequenceNo))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsOfficer. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsOfficer))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsCateringCrew. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCateringCrew { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsCateringCrew))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsTemplateIncluded. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTemplateIncluded { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsTemplateIncluded))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsSplitUpApplicableForCba. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUpApplicableForCba { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsSplitUpApplicableForCba))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsNationalityApplicable. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNationalityApplicable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsNationalityApplicable))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field IsAlreadyExsistsInDatabase. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAlreadyExsistsInDatabase { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.IsAlreadyExsistsInDatabase))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsExcludeInAdditionalBonusCalculation. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsExcludeInAdditionalBonusCalculation { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsCode. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsCode))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CtsIsAfterOverlapPercentage. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsAfterOverlapPercentage { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CtsIsAfterOverlapPercentage))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field CcoRemarks. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoRemarks { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.CcoRemarks))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkShortCode. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.RnkShortCode))); } }
        /// <summary>Creates a new EntityField2 instance which maps onto the field RnkShortName. </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GetCrewWagesPagedResultFieldIndex.RnkShortName))); } }
    }
}
