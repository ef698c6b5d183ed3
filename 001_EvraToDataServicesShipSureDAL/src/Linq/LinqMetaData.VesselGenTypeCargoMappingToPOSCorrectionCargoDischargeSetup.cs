/*
 * Each property here returns a LINQ query root for one entity type, built as a new LLBLGen Pro
 * DataSource2 for that entity each time the getter runs. Every getter gives the new source the
 * same three instance fields, _adapterToUse, _customFunctionMappings and _contextToUse, plus a
 * freshly created ElementCreator. All roots taken from one LinqMetaData object therefore run
 * through the same adapter, custom function mappings and context. No root is cached, so each read
 * yields a separate query object that has not run yet. Database work happens only when a query
 * built on that root is enumerated or otherwise executed through the adapter.
 */
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
    /// <summary>
    /// Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.
    /// </summary>
    public partial class LinqMetaData : ILinqMetaData
    {
        /// <summary>Gets an IQueryable for the entity of type 'VesselGenTypeCargoMappingEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGenTypeCargoMappingEntity> VesselGenTypeCargoMapping
        {
            // The getter has no guard and no cache. Reading VesselGenTypeCargoMapping twice gives
            // two independent DataSource2 objects, so a Where added to one has no effect on the
            // other.
            get    {
                // The generic argument picks the entity the query ranges over, and so which mapped
                // fields a lambda on this root may reference. The ElementCreator is the factory
                // the LLBLGen LINQ provider receives for building query elements, and a new one is
                // made on every read.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGenTypeCargoMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselHistoryEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselHistoryEntity> VesselHistory
        {
            // Each root created by this object holds the same _adapterToUse reference. Because of
            // this, a join between VesselHistory and another property of this instance is built
            // and run against a single adapter.
            get    {
                // _customFunctionMappings goes along with the source. Method calls inside a where
                // or select over VesselHistoryEntity can then be translated using whatever
                // mappings this instance holds at the moment of the read.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselHistoryTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselHistoryTypeEntity> VesselHistoryType
        {
            // The value returned is queryable, so chaining Where, OrderBy or Select onto
            // VesselHistoryType only extends an expression tree. SQL is produced only by
            // enumeration or by an executing call such as First, Count or ToList.
            get    {
                // _contextToUse is passed through unchanged. The context object it refers to at
                // this moment is the one the query works with for the VesselHistoryTypeEntity
                // instances it fetches.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselHistoryTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselLeftManagementReasonEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselLeftManagementReasonEntity> VesselLeftManagementReason
        {
            // The three fields are read when the getter runs, not when the query executes. If
            // _adapterToUse is later made to refer to another adapter, a
            // VesselLeftManagementReason root obtained earlier keeps the one it was given.
            get    {
                // Two objects are allocated per read: the DataSource2 and its ElementCreator. Code
                // that builds many queries over this entity in a loop can read the property once
                // into a local and compose from that.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselLeftManagementReasonEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselLocationLookupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselLocationLookupEntity> VesselLocationLookup
        {
            // In every property here, the name is the entity class name with its Entity suffix
            // dropped. Callers write, for example, metaData.VesselLocationLookup to start a query
            // over VesselLocationLookupEntity.
            get    {
                // The declared type is the concrete DataSource2 rather than a plain IQueryable.
                // Callers therefore also get the LLBLGen-specific members of that class, not only
                // the standard LINQ operators.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselLocationLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselManagementDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity> VesselManagementDetail
        {
            // A new entity is exposed by copying this property, swapping the entity type in both
            // the declared type and the constructor's generic argument. The two must match, or the
            // assignment to the declared type will not compile.
            get    {
                // The fully qualified names resolve to the same types the using directives import.
                // They also keep the reference unambiguous if some other imported namespace
                // declares a type with the same name.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselManagementOfficeTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementOfficeTypeEntity> VesselManagementOfficeType
        {
            // Nothing in the getter touches the database. Reading VesselManagementOfficeType is
            // cheap and cannot fail on a connection problem, which would only surface when the
            // query runs.
            get    {
                // The four constructor arguments appear in the same order in every property:
                // adapter, element creator, function mappings, context. Keep that order when
                // adding a property so each value reaches the matching DataSource2 parameter.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementOfficeTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselOfficeGroupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeGroupEntity> VesselOfficeGroup
        {
            // Because each read builds a fresh root, two callers can shape separate
            // VesselOfficeGroup queries without sharing state through the root itself. They still
            // share the adapter and context held by this instance.
            get    {
                // The query's shape is fixed only once it executes through _adapterToUse. Until
                // then, projections and filters over VesselOfficeGroupEntity can be added freely.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselOfficeServiceEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeServiceEntity> VesselOfficeService
        {
            // Returning a new object per read means no reference equality holds between two reads:
            // metaData.VesselOfficeService == metaData.VesselOfficeService compares two different
            // instances.
            get    {
                // Custom function mappings only influence how method calls in expressions are
                // translated. A query over VesselOfficeServiceEntity that calls no mapped function
                // is built the same way whatever the mappings contain.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeServiceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselOfficeTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeTypeEntity> VesselOfficeType
        {
            // For VesselOfficeType, as for the other properties, this object provides only the
            // root. Fetching, paging and projection are all supplied by the LINQ operators the
            // caller chains onto it.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselOfficeTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPartDesignTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPartDesignTypeEntity> VesselPartDesignType
        {
            // A query that joins VesselPartDesignType with another root should take both from the
            // same LinqMetaData instance. Each root then carries the identical adapter and context
            // references.
            get    {
                // The ElementCreator is never stored in a field. It lives only as long as the
                // DataSource2 that holds it, and a later read creates another.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPartDesignTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPerformanceTrialEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity> VesselPerformanceTrial
        {
            // The property has a getter and no setter, so a caller cannot replace the
            // VesselPerformanceTrial root. Changing what it uses means changing the instance
            // fields it reads.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPerformanceTrialAttributesLookupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialAttributesLookupEntity> VesselPerformanceTrialAttributesLookup
        {
            // Each read of VesselPerformanceTrialAttributesLookup reflects the fields' values at
            // that instant. Roots created before and after a change to those fields can therefore
            // run against different adapters or contexts.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialAttributesLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPerformanceTrialEngineParameterDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEngineParameterDetailEntity> VesselPerformanceTrialEngineParameterDetail
        {
            // Roots over detail entities such as VesselPerformanceTrialEngineParameterDetail are
            // built exactly like the others. Any relation to a parent entity is expressed in the
            // caller's query, through joins or navigation, not in this getter.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEngineParameterDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPerformanceTrialLoadPointDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialLoadPointDetailEntity> VesselPerformanceTrialLoadPointDetail
        {
            // Reading VesselPerformanceTrialLoadPointDetail,
            // VesselPerformanceTrialSeaConditionDetail or any neighbour differs only in the entity
            // type passed. The adapter, mappings and context handed over are the same for all of
            // them.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialLoadPointDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPerformanceTrialSeaConditionDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialSeaConditionDetailEntity> VesselPerformanceTrialSeaConditionDetail
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialSeaConditionDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselPurchaseEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPurchaseEntity> VesselPurchase
        {
            // For VesselPurchase, as elsewhere, an exception from the database surfaces where the
            // composed query is executed. It does not surface where this property is read.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPurchaseEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselResponsibilityServiceEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselResponsibilityServiceEntity> VesselResponsibilityService
        {
            // The getter holds no lock and mutates nothing. The only shared data it touches are
            // the three fields it reads.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselResponsibilityServiceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselResponsibilityTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselResponsibilityTypeEntity> VesselResponsibilityType
        {
            // A Count or Any over VesselResponsibilityType issues its own query through the
            // adapter. Calling two such operators on the same root therefore runs two separate
            // queries.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselResponsibilityTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankBallEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankBallEntity> VesselTankBall
        {
            // The VesselTank properties (Ball, Bilge, Cargo, CargoCrane, CargoType, HeatType,
            // LubeOil, SludgeOil) each give an independent root for their own entity class.
            // Combining them requires explicit joins in the caller's query.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankBallEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankBilgeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankBilgeEntity> VesselTankBilge
        {
            // Enumerating the same VesselTankBilge query twice executes it twice, since the root
            // caches no results. Materialize with ToList when the rows are needed more than once.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankBilgeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankCargoEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoEntity> VesselTankCargo
        {
            // As elsewhere, the context passed to VesselTankCargo is whatever _contextToUse holds
            // now. Entities fetched through this root are handled with that context, not with one
            // supplied later.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankCargoCraneEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoCraneEntity> VesselTankCargoCrane
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoCraneEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankCargoTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoTypeEntity> VesselTankCargoType
        {
            // VesselTankCargoType follows the shared pattern unchanged. Only the generic entity
            // argument distinguishes it from the neighbouring tank properties.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankHeatTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankHeatTypeEntity> VesselTankHeatType
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankHeatTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankLubeOilEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankLubeOilEntity> VesselTankLubeOil
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankLubeOilEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTankSludgeOilEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankSludgeOilEntity> VesselTankSludgeOil
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankSludgeOilEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTypeComponentMappingEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeComponentMappingEntity> VesselTypeComponentMapping
        {
            // Mapping entities such as VesselTypeComponentMapping get their own roots here like
            // any other entity. The DataSource2 treats them no differently from lookup or detail
            // types.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeComponentMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTypeDimensionGroupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeDimensionGroupEntity> VesselTypeDimensionGroup
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeDimensionGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselTypeGroupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeGroupEntity> VesselTypeGroup
        {
            // A root from VesselTypeGroup can be filtered and then reused as a subquery inside a
            // query over another property of this instance. It is only translated to SQL as part
            // of the outer query's execution.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTypeGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselUserEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselUserEntity> VesselUser
        {
            // Reading VesselUser has no side effects, so the property may be read in any order
            // relative to the others. No other property need be read first.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselUserEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesselWageGroupTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselWageGroupTypeEntity> VesselWageGroupType
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselWageGroupTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesSewageHoldingTankEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSewageHoldingTankEntity> VesSewageHoldingTank
        {
            // The property name VesSewageHoldingTank keeps the entity's own casing. Renaming
            // either side breaks callers that use the property name in their LINQ expressions.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSewageHoldingTankEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VESSpecificAttributeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESSpecificAttributeEntity> VESSpecificAttribute
        {
            // Here, too, the property name copies the entity class name as written,
            // VESSpecificAttribute. The match between property and entity is by name only, with no
            // attribute or lookup tying them.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESSpecificAttributeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesstatusEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesstatusEntity> Vesstatus
        {
            // Vesstatus and Vestype likewise mirror their entity class names exactly. Their roots
            // behave the same as every other property in the class.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesstatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VestypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity> Vestype
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesTypeMappingEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesTypeMappingEntity> VesTypeMapping
        {
            // VesTypeMapping and MarineVesselTypeMapping are separate entity types with separate
            // roots. A query needing both must join them explicitly.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesTypeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesVisitAuditEventTypeEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitAuditEventTypeEntity> VesVisitAuditEventType
        {
            // The audit-related roots, VesVisitAuditEventType and VesVisitAuditLog, run through
            // the same adapter as every other query from this instance. Any transaction the
            // adapter is in applies to them as well.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesVisitAuditLogEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitAuditLogEntity> VesVisitAuditLog
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VesVisitDocEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitDocEntity> VesVisitDoc
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesVisitDocEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VoyageEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageEntity> Voyage
        {
            // Voyage and VoyageLeisure are separate roots over separate entity classes. Reading
            // one does not fetch or prepare the other.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VoyageLeisureEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageLeisureEntity> VoyageLeisure
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageLeisureEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'MarineVesselTypeMappingEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselTypeMappingEntity> MarineVesselTypeMapping
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselTypeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VESDatabaseAttributeLookupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseAttributeLookupEntity> VESDatabaseAttributeLookup
        {
            // The VESDatabase properties (AttributeLookup, AuditLogDetail, Detail) each construct
            // their source on demand exactly as above. None depends on the others having been
            // read.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VESDatabaseAuditLogDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseAuditLogDetailEntity> VESDatabaseAuditLogDetail
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseAuditLogDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'VESDatabaseDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseDetailEntity> VESDatabaseDetail
        {
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDatabaseDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'POSCargoDischargeLoadDetailEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCargoDischargeLoadDetailEntity> POSCargoDischargeLoadDetail
        {
            // POSCargoDischargeLoadDetail hands over the same field values as every other getter.
            // A query started here can be combined with roots from other properties of this
            // object.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCargoDischargeLoadDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'POSCharterConsumptionHistoryEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistory
        {
            // Each read of POSCharterConsumptionHistory produces a root independent of earlier
            // reads. It reflects the current adapter, mappings and context of this instance.
            get    {
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCharterConsumptionHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
        
        /// <summary>Gets an IQueryable for the entity of type 'POSCorrectionCargoDischargeSetupEntity'</summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCorrectionCargoDischargeSetupEntity> POSCorrectionCargoDischargeSetup
        {
            // POSCorrectionCargoDischargeSetup follows the same construction as every property
            // above. A new DataSource2 and ElementCreator are created on each read, with no
            // caching.
            get    {
                // Because the constructor arguments are identical across properties, a change to
                // how roots are built, such as a different element creator, must be repeated in
                // every getter to keep all entity roots consistent.
                return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCorrectionCargoDischargeSetupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);
            }
        }
    }
}
