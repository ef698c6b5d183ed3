namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Static class with static members all of them of type <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/>. These represent the query-primitives available to build queries with the factory classes. They all map onto one field in a given entity so they can be used to set fields or use them in predicate</summary>
    public class EUMRVFuelTankFields
    {
        /// <summary>EetDensityMethod field mapped onto field EET_DensityMethod in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EetDensityMethod
        {
            // Every getter in this class calls the factory anew with an EUMRVFuelTankFieldIndex
            // value and casts the result to EntityField2. A mismatched type throws at the first
            // read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EetDensityMethod); }
        }

        /// <summary>EtfCreatedBy field mapped onto field ETF_CreatedBy in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfCreatedBy); }
        }

        /// <summary>EtfCreatedOn field mapped onto field ETF_CreatedOn in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfCreatedOn); }
        }

        /// <summary>EtfDeleted field mapped onto field ETF_Deleted in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfDeleted
        {
            // EtfDeleted has no built-in filtering effect. Callers have to add a predicate on it
            // to exclude deleted tanks.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfDeleted); }
        }

        /// <summary>EtfFuelType field mapped onto field ETF_FuelType in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfFuelType
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfFuelType); }
        }

        /// <summary>EtfId field mapped onto field ETF_Id in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfId
        {
            // EtfId takes its index like any other column, so key handling depends on the entity
            // definition.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfId); }
        }

        /// <summary>EtfMonitoringMethods field mapped onto field ETF_MonitoringMethods in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfMonitoringMethods
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfMonitoringMethods); }
        }

        /// <summary>EtfPossibleFuels field mapped onto field ETF_PossibleFuels in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfPossibleFuels
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfPossibleFuels); }
        }

        /// <summary>EtfTank field mapped onto field ETF_Tank in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfTank
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfTank); }
        }

        /// <summary>EtfTechnicalDescription field mapped onto field ETF_TechnicalDescription in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfTechnicalDescription
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfTechnicalDescription); }
        }

        /// <summary>EtfUncertaintyLevel field mapped onto field ETF_UncertaintyLevel in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfUncertaintyLevel
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfUncertaintyLevel); }
        }

        /// <summary>EtfUncertaintyLevelSource field mapped onto field ETF_UncertaintyLevelSource in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfUncertaintyLevelSource
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfUncertaintyLevelSource); }
        }

        /// <summary>EtfUpdatedBy field mapped onto field ETF_UpdatedBy in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfUpdatedBy); }
        }

        /// <summary>EtfUpdatedOn field mapped onto field ETF_UpdatedOn in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtfUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.EtfUpdatedOn); }
        }

        /// <summary>Rowguid field mapped onto field rowguid in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // This Rowguid addresses the fuel tank table only, through EUMRVFuelTankFieldIndex.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.Rowguid); }
        }

        /// <summary>VesId field mapped onto field VES_Id in table EUMRVFuelTank.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // VesId here belongs to the fuel tank table. Joining tanks to the other records needs
            // the VesId of the other class on the opposite side.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVFuelTankFieldIndex.VesId); }
        }
        /// <summary>CTor</summary>
        public EUMRVFuelTankFields()
        {
        }
    }
}
