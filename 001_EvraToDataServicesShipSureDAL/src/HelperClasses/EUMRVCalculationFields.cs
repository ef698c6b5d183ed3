namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Static class with static members all of them of type <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/>. These represent the query-primitives available to build queries with the factory classes. They all map onto one field in a given entity so they can be used to set fields or use them in predicate</summary>
    public class EUMRVCalculationFields
    {
        /// <summary>EvcAnchorHshfoemission field mapped onto field EVC_AnchorHSHFOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcAnchorHshfoemission
        {
            // Every property in this class follows one pattern: each read calls the factory again
            // with a field index, and this class keeps no cached field object. Callers that want
            // one field instance across several predicates should store the returned value
            // themselves.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcAnchorHshfoemission); }
        }

        /// <summary>EvcAnchorLngemission field mapped onto field EVC_AnchorLNGEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcAnchorLngemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcAnchorLngemission); }
        }

        /// <summary>EvcAnchorLshfoemission field mapped onto field EVC_AnchorLSHFOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcAnchorLshfoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcAnchorLshfoemission); }
        }

        /// <summary>EvcAnchorMdoemission field mapped onto field EVC_AnchorMDOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcAnchorMdoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcAnchorMdoemission); }
        }

        /// <summary>EvcAnchorMgoemission field mapped onto field EVC_AnchorMGOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcAnchorMgoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcAnchorMgoemission); }
        }

        /// <summary>EvcCo2EmisPerTranspWorkInM3 field mapped onto field EVC_CO2EmisPerTranspWorkInM3 in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCo2EmisPerTranspWorkInM3
        {
            // The three per-transport-work values (M3, MT, PAX) are separate columns with their
            // own indexes. A filter on one does not cover the others.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInM3); }
        }

        /// <summary>EvcCo2EmisPerTranspWorkInMt field mapped onto field EVC_CO2EmisPerTranspWorkInMT in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCo2EmisPerTranspWorkInMt
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInMt); }
        }

        /// <summary>EvcCo2EmisPerTranspWorkInPax field mapped onto field EVC_CO2EmisPerTranspWorkInPAX in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCo2EmisPerTranspWorkInPax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCo2EmisPerTranspWorkInPax); }
        }

        /// <summary>EvcCo2EmissionPerDistance field mapped onto field EVC_CO2EmissionPerDistance in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCo2EmissionPerDistance
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCo2EmissionPerDistance); }
        }

        /// <summary>EvcCreatedBy field mapped onto field EVC_CreatedBy in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCreatedBy); }
        }

        /// <summary>EvcCreatedOn field mapped onto field EVC_CreatedOn in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcCreatedOn); }
        }

        /// <summary>EvcFuelConsPerDistance field mapped onto field EVC_FuelConsPerDistance in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcFuelConsPerDistance
        {
            // The fuel-consumption ratio columns mirror the CO2 ratio columns above, one index
            // each. Keep the pairs in step when columns are added or renamed.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcFuelConsPerDistance); }
        }

        /// <summary>EvcFuelConsPerTranspWorkInM3 field mapped onto field EVC_FuelConsPerTranspWorkInM3 in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcFuelConsPerTranspWorkInM3
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInM3); }
        }

        /// <summary>EvcFuelConsPerTranspWorkInMt field mapped onto field EVC_FuelConsPerTranspWorkInMT in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcFuelConsPerTranspWorkInMt
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInMt); }
        }

        /// <summary>EvcFuelConsPerTranspWorkInPax field mapped onto field EVC_FuelConsPerTranspWorkInPAX in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcFuelConsPerTranspWorkInPax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcFuelConsPerTranspWorkInPax); }
        }

        /// <summary>EvcHshfoemission field mapped onto field EVC_HSHFOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcHshfoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcHshfoemission); }
        }

        /// <summary>EvcId field mapped onto field EVC_Id in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcId
        {
            // EvcId uses its own index like every other column. Nothing in this class marks it as
            // a key, so key handling comes from the entity definition, not from here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcId); }
        }

        /// <summary>EvcLngemission field mapped onto field EVC_LNGEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcLngemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcLngemission); }
        }

        /// <summary>EvcLshfoemission field mapped onto field EVC_LSHFOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcLshfoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcLshfoemission); }
        }

        /// <summary>EvcMdoemission field mapped onto field EVC_MDOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcMdoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcMdoemission); }
        }

        /// <summary>EvcMgoemission field mapped onto field EVC_MGOEmission in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcMgoemission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcMgoemission); }
        }

        /// <summary>EvcTransportWorkInM3 field mapped onto field EVC_TransportWorkInM3 in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcTransportWorkInM3
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcTransportWorkInM3); }
        }

        /// <summary>EvcTransportWorkInMt field mapped onto field EVC_TransportWorkInMT in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcTransportWorkInMt
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcTransportWorkInMt); }
        }

        /// <summary>EvcTransportWorkInPax field mapped onto field EVC_TransportWorkInPAX in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcTransportWorkInPax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcTransportWorkInPax); }
        }

        /// <summary>EvcUpdatedBy field mapped onto field EVC_UpdatedBy in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcUpdatedBy); }
        }

        /// <summary>EvcUpdatedOn field mapped onto field EVC_UpdatedOn in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvcUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvcUpdatedOn); }
        }

        /// <summary>EvhId field mapped onto field EVH_Id in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvhId
        {
            // EvhId and VesId sit on the calculation table as their own columns. Filtering on them
            // here compares against this table's copy, so a join to another entity needs that
            // entity's field class as well.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.EvhId); }
        }

        /// <summary>Rowguid field mapped onto field rowguid in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid exists under the same property name in all three field classes here, but
            // each getter uses a different index enum. Take it from the class of the table you
            // actually query.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.Rowguid); }
        }

        /// <summary>VesId field mapped onto field VES_Id in table EUMRVCalculation.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // VesId here is bound to EUMRVCalculationFieldIndex. It is not interchangeable with
            // the VesId of the emission source or fuel tank classes, even though the names are the
            // same.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.EUMRVCalculationFieldIndex.VesId); }
        }
        /// <summary>CTor</summary>
        public EUMRVCalculationFields()
        {
        }
    }
}
