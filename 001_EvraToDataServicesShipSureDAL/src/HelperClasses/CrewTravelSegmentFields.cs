/*
 * Exposes the crew travel segment entity's columns as EntityField2 objects for adapter-style
 * queries. Each static getter passes its CrewTravelSegmentFieldIndex member to
 * EntityFieldFactory.Create and casts the result. Reads are independent and uncached, so they work
 * in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Has only static members, so it is used as CrewTravelSegmentFields.TseFrom and so on, without
    /// an instance.
    /// </summary>
    public class CrewTravelSegmentFields
    {
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.Rowguid); }}
        /// <summary>
        /// Resolves through CrewTravelSegmentFieldIndex, so this is the segment entity's TriId even
        /// though CrewTravelMainFields has a property with the same name.
        /// </summary>
        public static EntityField2 TriId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TriId); }}
        public static EntityField2 TseArrivalDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseArrivalDate); }}
        public static EntityField2 TseCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseCancelled); }}
        public static EntityField2 TseDepartureDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseDepartureDate); }}
        public static EntityField2 TseDetails { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseDetails); }}
        public static EntityField2 TseFrom { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseFrom); }}
        public static EntityField2 TseId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseId); }}
        public static EntityField2 TseTo { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseTo); }}
        public static EntityField2 TseType { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseType); }}
        public static EntityField2 TseUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseUpdatedBy); }}
        /// <summary>
        /// As with every getter here, the cast throws InvalidCastException if the factory returns
        /// something other than an EntityField2.
        /// </summary>
        public static EntityField2 TseUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelSegmentFieldIndex.TseUpdatedOn); }}
    }
}
