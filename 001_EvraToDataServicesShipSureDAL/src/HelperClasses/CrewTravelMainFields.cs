/*
 * Exposes each column of the crew travel main entity as an LLBLGen Pro adapter field
 * (EntityField2), for use in predicates, sort clauses and projections. Every property is a static
 * getter that passes its same-named CrewTravelMainFieldIndex member to EntityFieldFactory.Create
 * and casts the result to EntityField2. The index enum and the factory come from the DAL's
 * FactoryClasses namespace. Nothing is cached or shared between reads, and no call order is
 * required, so the properties can be read in any sequence and from any caller.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Has only static members, so callers use it through the class name, as in
    /// CrewTravelMainFields.TriStatus, and never create an instance.
    /// </summary>
    public class CrewTravelMainFields
    {
        /// <summary>
        /// Each read calls the factory again instead of returning a stored field, so two reads of
        /// the same property come from two separate Create calls. The explicit cast throws
        /// InvalidCastException if the factory returns an object that is not an EntityField2.
        /// </summary>
        public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.CrwId); }}
        public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.CurId); }}
        public static EntityField2 LnpId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.LnpId); }}
        /// <summary>
        /// Rowguid also appears in the other field classes here, but each class resolves it through
        /// its own index enum. The class name therefore decides which entity's column a query
        /// refers to.
        /// </summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.Rowguid); }}
        public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.SetId); }}
        public static EntityField2 SgtId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.SgtId); }}
        public static EntityField2 TriAcceptedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriAcceptedBy); }}
        public static EntityField2 TriAcceptedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriAcceptedOn); }}
        public static EntityField2 TriApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriApprovedBy); }}
        public static EntityField2 TriArrivalDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriArrivalDate); }}
        public static EntityField2 TriBookingRef { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriBookingRef); }}
        public static EntityField2 TriCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriCancelled); }}
        public static EntityField2 TriCost { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriCost); }}
        /// <summary>
        /// TriCost and TriCostInUsd map to separate index members and so to separate fields, and
        /// nothing here converts one into the other.
        /// </summary>
        public static EntityField2 TriCostInUsd { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriCostInUsd); }}
        public static EntityField2 TriCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriCreatedBy); }}
        public static EntityField2 TriCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriCreatedOn); }}
        public static EntityField2 TriDepartureDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriDepartureDate); }}
        public static EntityField2 TriFrom { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriFrom); }}
        public static EntityField2 TriHasLoungeAccess { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriHasLoungeAccess); }}
        /// <summary>
        /// This TriId resolves through CrewTravelMainFieldIndex, while
        /// CrewTravelSegmentFields.TriId resolves through CrewTravelSegmentFieldIndex. A predicate
        /// that uses both must name each class, so that each side resolves to its own entity.
        /// </summary>
        public static EntityField2 TriId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriId); }}
        public static EntityField2 TriIsOkayToBoard { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriIsOkayToBoard); }}
        public static EntityField2 TriNumberOfFlights { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriNumberOfFlights); }}
        public static EntityField2 TriOfficeVisit { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriOfficeVisit); }}
        public static EntityField2 TriReadDateUtc { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriReadDateUtc); }}
        public static EntityField2 TriRejectReason { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriRejectReason); }}
        public static EntityField2 TriResponseStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriResponseStatus); }}
        public static EntityField2 TriResponsibleForTravel { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriResponsibleForTravel); }}
        public static EntityField2 TriStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriStatus); }}
        public static EntityField2 TriTo { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTo); }}
        public static EntityField2 TriTravelCluster { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelCluster); }}
        public static EntityField2 TriTravelPic { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelPic); }}
        public static EntityField2 TriTravelProvider { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelProvider); }}
        public static EntityField2 TriTravelProviderName { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelProviderName); }}
        public static EntityField2 TriTravelRequestedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelRequestedBy); }}
        public static EntityField2 TriTravelRequestedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelRequestedOn); }}
        public static EntityField2 TriTravelType { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriTravelType); }}
        public static EntityField2 TriUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriUpdatedBy); }}
        /// <summary>
        /// Adding a column here also needs a matching member in CrewTravelMainFieldIndex, because
        /// this getter pattern only compiles against an existing enum member.
        /// </summary>
        public static EntityField2 TriUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelMainFieldIndex.TriUpdatedOn); }}
    }
}
