/*
 * Exposes the crew vessel berth access entity's columns as EntityField2 objects for building
 * LLBLGen Pro adapter queries. Each static getter passes the matching
 * CrewVesselBerthAccessFieldIndex member to EntityFieldFactory.Create and casts what it returns.
 * No state is kept between reads, so properties can be used in any order. The explicit cast throws
 * InvalidCastException if the factory returns an object that is not an EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Has only static members, so it is used through the class name without an instance.
    /// </summary>
    public class CrewVesselBerthAccessFields
    {
        public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.CmpId); }}
        /// <summary>
        /// Resolves through CrewVesselBerthAccessFieldIndex, so this Rowguid refers to this
        /// entity's column and not to the same-named one in the other field classes.
        /// </summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.Rowguid); }}
        public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.SvlId); }}
        /// <summary>
        /// VbaAllowApproveReject, VbaAllowCrewChange, VbaAllowPlan, VbaIsClient and VbaIsTpa are
        /// each their own index member. A filter on several of them needs one predicate per field,
        /// combined by the caller.
        /// </summary>
        public static EntityField2 VbaAllowApproveReject { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaAllowApproveReject); }}
        public static EntityField2 VbaAllowCrewChange { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaAllowCrewChange); }}
        public static EntityField2 VbaAllowPlan { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaAllowPlan); }}
        public static EntityField2 VbaCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaCancelled); }}
        public static EntityField2 VbaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaCreatedBy); }}
        public static EntityField2 VbaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaCreatedOn); }}
        public static EntityField2 VbaId { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaId); }}
        public static EntityField2 VbaIsClient { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaIsClient); }}
        public static EntityField2 VbaIsTpa { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaIsTpa); }}
        public static EntityField2 VbaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaUpdatedBy); }}
        public static EntityField2 VbaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewVesselBerthAccessFieldIndex.VbaUpdatedOn); }}
    }
}
