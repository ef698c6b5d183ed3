/*
 * Exposes the crew travel tracker entity's columns as EntityField2 objects for LLBLGen Pro adapter
 * queries. Each static getter hands its CrewTravelTrackerFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. No field is stored between
 * reads, so every access goes back to the factory, and the properties need no particular order of
 * use.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Has only static members; it is reached through the class name and never instantiated.
    /// </summary>
    public class CrewTravelTrackerFields
    {
        public static EntityField2 CliId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CliId); }}
        /// <summary>
        /// CrwId and SetId share names with properties of CrewTravelMainFields but come from
        /// CrewTravelTrackerFieldIndex, so they name this entity's columns. Choose the class that
        /// matches the entity being queried.
        /// </summary>
        public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CrwId); }}
        public static EntityField2 CtkActive { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkActive); }}
        public static EntityField2 CtkCostCode { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkCostCode); }}
        public static EntityField2 CtkCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkCreatedBy); }}
        public static EntityField2 CtkCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkCreatedOn); }}
        public static EntityField2 CtkFlightType { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkFlightType); }}
        /// <summary>
        /// CtkFromDate and CtkToDate are independent fields, and nothing here checks how they
        /// relate to each other. Any range condition has to be written into the query that uses
        /// them.
        /// </summary>
        public static EntityField2 CtkFromDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkFromDate); }}
        public static EntityField2 CtkId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkId); }}
        public static EntityField2 CtkLocatorCode { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkLocatorCode); }}
        public static EntityField2 CtkNotes { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkNotes); }}
        public static EntityField2 CtkToDate { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkToDate); }}
        public static EntityField2 CtkUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkUpdatedBy); }}
        public static EntityField2 CtkUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.CtkUpdatedOn); }}
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.Rowguid); }}
        public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.SetId); }}
        /// <summary>
        /// A new tracker column needs both a member in CrewTravelTrackerFieldIndex and a getter in
        /// this same form.
        /// </summary>
        public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewTravelTrackerFieldIndex.VesId); }}
    }
}
