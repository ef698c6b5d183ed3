namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Static class with static members all of them of type <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/>. These represent the query-primitives available to build queries with the factory classes. They all map onto one field in a given entity so they can be used to set fields or use them in predicate</summary>
    public class EUMRVEmissionSourceFields
    {
        /// <summary>EalIdEmissionSource field mapped onto field EAL_IdEmissionSource in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdEmissionSource
        {
            // Every property in this class reads through the factory on each access with an
            // EUMRVEmissionSourceFieldIndex value, and the cast to EntityField2 must hold for each
            // of them.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EalIdEmissionSource); }
        }

        /// <summary>EalIdMethod field mapped onto field EAL_IdMethod in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdMethod
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EalIdMethod); }
        }

        /// <summary>EasCreatedBy field mapped onto field EAS_CreatedBy in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasCreatedBy); }
        }

        /// <summary>EasCreatedOn field mapped onto field EAS_CreatedOn in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasCreatedOn); }
        }

        /// <summary>EasDeleted field mapped onto field EAS_Deleted in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasDeleted
        {
            // EasDeleted is an ordinary column to this class. Queries that should skip rows marked
            // as deleted must add a predicate on it explicitly, because nothing here filters them
            // out.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasDeleted); }
        }

        /// <summary>EasId field mapped onto field EAS_Id in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasId
        {
            // EasId takes its index like any other column, so any key role comes from the entity
            // definition rather than from this class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasId); }
        }

        /// <summary>EasIdentificationNumber field mapped onto field EAS_IdentificationNumber in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasIdentificationNumber
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasIdentificationNumber); }
        }

        /// <summary>EasMonitoringMethods field mapped onto field EAS_MonitoringMethods in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasMonitoringMethods
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasMonitoringMethods); }
        }

        /// <summary>EasPossibleFuels field mapped onto field EAS_PossibleFuels in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasPossibleFuels
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasPossibleFuels); }
        }

        /// <summary>EasRatingPower field mapped onto field EAS_RatingPower in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasRatingPower
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasRatingPower); }
        }

        /// <summary>EasSfoc field mapped onto field EAS_SFOC in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasSfoc
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasSfoc); }
        }

        /// <summary>EasSourceName field mapped onto field EAS_SourceName in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasSourceName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasSourceName); }
        }

        /// <summary>EasSourceType field mapped onto field EAS_SourceType in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasSourceType
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasSourceType); }
        }

        /// <summary>EasTechnicalDescription field mapped onto field EAS_TechnicalDescription in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasTechnicalDescription
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasTechnicalDescription); }
        }

        /// <summary>EasUncertaintyLevel field mapped onto field EAS_UncertaintyLevel in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasUncertaintyLevel
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasUncertaintyLevel); }
        }

        /// <summary>EasUncertaintyLevelSource field mapped onto field EAS_UncertaintyLevelSource in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasUncertaintyLevelSource
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasUncertaintyLevelSource); }
        }

        /// <summary>EasUpdatedBy field mapped onto field EAS_UpdatedBy in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasUpdatedBy); }
        }

        /// <summary>EasUpdatedOn field mapped onto field EAS_UpdatedOn in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasUpdatedOn); }
        }

        /// <summary>EasYearOfInstallation field mapped onto field EAS_YearOfInstallation in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EasYearOfInstallation
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.EasYearOfInstallation); }
        }

        /// <summary>Rowguid field mapped onto field rowguid in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid is bound to EUMRVEmissionSourceFieldIndex here. Using the same-named
            // property from another field class in a query on this table addresses the wrong
            // table.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.Rowguid); }
        }

        /// <summary>VesId field mapped onto field VES_Id in table EUMRVEmissionSource.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // VesId for emission sources is a distinct field object from the calculation and fuel
            // tank VesId. A join between these tables needs one from each class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVEmissionSourceFieldIndex.VesId); }
        }
        /// <summary>CTor</summary>
        public EUMRVEmissionSourceFields()
        {
        }
    }
}
