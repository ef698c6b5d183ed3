namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity EntInvComparatorDetailEntity and all its subclasses.</summary>
    public class EntInvComparatorDetailFields
    {
        /// <summary>Creates a new EntInvComparatorDetailEntity.AccId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.AccId); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.EicId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.EicId); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.EolId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.EolId); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedAouShortCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedAouShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedAouShortCode); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedAuxGen1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedAuxGen1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedAuxGen1); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedAuxGen2 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedAuxGen2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedAuxGen2); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedAuxGen3 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedAuxGen3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedAuxGen3); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedAuxVessel field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedAuxVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedAuxVessel); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedCreatedBy); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedCreatedOn); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedHasRecoveryLines field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedHasRecoveryLines { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedHasRecoveryLines); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedHfmc1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedHfmc1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedHfmc1); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedHfmc3 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedHfmc3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedHfmc3); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedId); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedInvoicedAmount field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedInvoicedAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedInvoicedAmount); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedInvoicedQty field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedInvoicedQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedInvoicedQty); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedInvoiceText field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedInvoiceText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedInvoiceText); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedIsMatched field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedIsMatched { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedIsMatched); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedNationality field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedNationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedNationality); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedPoaccType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedPoaccType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedPoaccType); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedRank field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedRank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedRank); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedRechargeCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedRechargeCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedRechargeCode); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedRechargeType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedRechargeType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedRechargeType); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedSeasonal field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedSeasonal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedSeasonal); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedUpdatedBy); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedUpdatedOn); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.IedVessel field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IedVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.IedVessel); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.RovId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RovId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.RovId); }}
		/// <summary>Creates a new EntInvComparatorDetailEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntInvComparatorDetailFieldIndex.Rowguid); }}
	}
}
