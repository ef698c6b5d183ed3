/*
 * Supplies LLBLGen Pro field objects for PURCHSmartSplitApplicableVesselEntity, one static
 * read-only property per field, for code that builds filters, sort clauses and projections. Every
 * getter passes its own member of PURCHSmartSplitApplicableVesselFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The enum member, not the
 * property name, therefore decides which field a caller gets. The class holds no state and caches
 * nothing: each property read calls the factory again, and the properties can be read in any
 * order. The global:: prefixes stop a nested namespace or type named SD or EvraTo from capturing
 * these references.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PURCHSmartSplitApplicableVesselEntity</summary>
    public class PURCHSmartSplitApplicableVesselFields
    {
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.CmpIdFrtCarrier field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdFrtCarrier
        {
            // Passes the CmpIdFrtCarrier index member to the factory. Because the cast is
            // explicit, a factory result of another reference type fails here with
            // InvalidCastException instead of later in query code. A null result comes through as
            // null.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.CoyId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
        {
            // Resolves through this entity's own index enum. This CoyId is therefore a separate
            // field from the CoyId properties on PurchOrderTextFields and
            // PurchOrderTrackingFields, even though the names match.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.CoyId); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.PrtIdDefHome field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtIdDefHome
        {
            // Each read calls the factory anew. Code that uses this field in several predicates of
            // one query can read it once into a local and reuse that object.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.PrtIdDefSec field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtIdDefSec
        {
            // Uses its own index member, distinct from PrtIdDefHome's. If the two arguments were
            // swapped, filters written against one property would silently address the other
            // field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Each field class shown alongside this one has a Rowguid property. Each one is bound
            // to its own entity's index enum, so they cannot be used interchangeably.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.Rowguid); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavAutoServiceRequisition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavAutoServiceRequisition
        {
            // The property and the enum member share the name SavAutoServiceRequisition. Renaming
            // only the property keeps it mapped to the same field. Renaming only the enum member
            // stops compilation until this argument is updated.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavAutoServiceRequisition); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavAutoSparesRequisition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavAutoSparesRequisition
        {
            // Its name pairs with SavAutoServiceRequisition above, but each getter sends a
            // different index value, so the two properties never resolve to the same field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavAutoSparesRequisition); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavCreatedBy
        {
            // The body is a single expression: factory call, cast, return. There is no null check,
            // so whatever the factory yields for this index reaches the caller unchanged apart
            // from the cast.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedBy); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavCreatedOn
        {
            // With LLBLGen Pro, the returned field can be combined with SortOperator using the |
            // operator, e.g. SavCreatedOn | SortOperator.Descending, to build a sort clause for a
            // fetch.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedOn); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavDeleted
        {
            // With LLBLGen Pro, comparing the returned field with a value, e.g. SavDeleted ==
            // true, yields a predicate that can be added to a fetch filter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavDeleted); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavEnableFleetSpares field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavEnableFleetSpares
        {
            // Takes no arguments and reads no instance data, so the result depends only on the
            // index member passed and on what EntityFieldFactory.Create returns for it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavEnableFleetSpares); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavExcludeBudget field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavExcludeBudget
        {
            // Same lookup pattern as every other property here. Only the enum member differs, so
            // adding a field means adding an index member and a matching getter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeBudget); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavExcludeOpexNonPo field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavExcludeOpexNonPo
        {
            // The return type is EntityField2 rather than the factory's declared return type,
            // which is why the cast is needed before callers can use adapter-specific members.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeOpexNonPo); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavId
        {
            // Resolves the SavId member of this entity's index enum. The index type in the
            // argument must belong to this entity; a member of another entity's enum is a
            // different type.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavId); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavIsMarketplace field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavIsMarketplace
        {
            // Each read produces its own factory call, so reading this property inside a loop
            // repeats that work once per iteration.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavIsMarketplace); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavIsWarehouseAutomation field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavIsWarehouseAutomation
        {
            // The index member name matches the property name exactly. Searching for
            // SavIsWarehouseAutomation finds both the field lookup and the enum definition it
            // depends on.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavIsWarehouseAutomation); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavReqFoauth field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavReqFoauth
        {
            // Resolves the SavReqFoauth index member. If that member is removed from the enum,
            // this getter no longer compiles, which keeps the two lists in step.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavReqFoauth); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavShowWhdetails field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavShowWhdetails
        {
            // Like its neighbours, this getter only forwards an index to the factory. Anything
            // about the field's type, nullability or source name comes from the factory, not from
            // this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavShowWhdetails); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavSplitOrder field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavSplitOrder
        {
            // The SavSplitOrder index is passed as-is. Nothing here validates or transforms it
            // before the factory call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavSplitOrder); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavSupplyPeriod field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavSupplyPeriod
        {
            // Resolves the SavSupplyPeriod index member and casts the factory's answer. A caller
            // reading it twice may get two separate results, because nothing here stores the first
            // one.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyPeriod); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavSupplyStartDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavSupplyStartDate
        {
            // Sits next to SavSupplyPeriod, but each getter uses a different enum member, so a
            // filter on one never touches the other field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyStartDate); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavUpdatedBy
        {
            // Resolves the SavUpdatedBy member. It follows the same single-expression pattern as
            // SavCreatedBy, differing only in the enum member passed.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedBy); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavUpdatedOn
        {
            // Passes the SavUpdatedOn index member. In the LLBLGen adapter model, this field
            // object describes the field for queries; it does not hold the value of any particular
            // row.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedOn); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SavVarianceApproval field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SavVarianceApproval
        {
            // Resolves the SavVarianceApproval index member. Since the class has no setter
            // anywhere, callers cannot replace which field this property returns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SavVarianceApproval); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SptIdConsumablePref field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptIdConsumablePref
        {
            // Resolves the SptIdConsumablePref index member. SptIdSparePartPref below follows the
            // same shape with its own member, so the two stay separate fields.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.SptIdSparePartPref field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptIdSparePartPref
        {
            // Passes the SptIdSparePartPref index member. The cast has the same effect as in every
            // other getter: a wrong type from the factory throws, and null passes through.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref); }
        }
        /// <summary>Creates a new PURCHSmartSplitApplicableVesselEntity.VesId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // VesId is the last property in this class. A new index member added to the enum gets
            // no property here until a getter like this one is written for it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PURCHSmartSplitApplicableVesselFieldIndex.VesId); }
        }

    }
}
