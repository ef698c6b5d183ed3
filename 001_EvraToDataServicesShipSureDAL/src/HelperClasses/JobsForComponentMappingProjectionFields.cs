/*
 * Exposes, as static read-only properties, the entity fields of one row of the
 * jobs-for-component-mapping projection, for use with the LLBLGen Pro adapter API. Every getter
 * passes one member of JobsForComponentMappingProjectionFieldIndex to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class holds no state of its own, so calls can come in
 * any order, and the factory alone decides what each field object contains.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Only static members are declared, so callers reach the fields through the type name, for
    /// example JobsForComponentMappingProjectionFields.JobName, and never need an instance.
    /// </summary>
    public class JobsForComponentMappingProjectionFields
    {
        /// <summary>
        /// Reading JobId evaluates JobsForComponentMappingProjectionFieldIndex.JobId, hands it to
        /// the factory and returns the cast result. Nothing is cached, so each read is a new
        /// factory call. A caller that uses one field in several places of a query can hold it in a
        /// local.
        /// </summary>
        public static EntityField2 JobId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobId); } }
        public static EntityField2 JobName { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobName); } }
        public static EntityField2 JobType { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobType); } }
        public static EntityField2 JobIntervalType { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobIntervalType); } }
        public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.VesselName); } }
        public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.UpdatedOn); } }
        public static EntityField2 SystemArea { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.SystemArea); } }
        public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.SystemAreaId); } }
        public static EntityField2 JobCode { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobCode); } }
        /// <summary>
        /// Each property is matched to its index member by exact spelling and casing at compile
        /// time, so renaming or removing a member of the index type breaks the build here until the
        /// property is changed to follow it.
        /// </summary>
        public static EntityField2 CalEndarBasedCounter { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.CalEndarBasedCounter); } }
        public static EntityField2 CalEnderType { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.CalEnderType); } }
        public static EntityField2 RunningHoursCounter { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.RunningHoursCounter); } }
        public static EntityField2 RunningHoursToRangeCounter { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.RunningHoursToRangeCounter); } }
        public static EntityField2 EventCounter { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.EventCounter); } }
        public static EntityField2 RevolutionCounter { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.RevolutionCounter); } }
        public static EntityField2 IsCritical { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.IsCritical); } }
        /// <summary>
        /// To expose a new projection column, add its member to the index type first and then add a
        /// getter in this same pattern. A getter whose member does not exist will not compile.
        /// </summary>
        public static EntityField2 MappedComponentCount { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.MappedComponentCount); } }
        public static EntityField2 MlaIndicationTypeId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.MlaIndicationTypeId); } }
        public static EntityField2 MlaIndicationType { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.MlaIndicationType); } }
        public static EntityField2 JsaRequired { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JsaRequired); } }
        public static EntityField2 JsaPermit { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JsaPermit); } }
        public static EntityField2 CalendarRangeToValue { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.CalendarRangeToValue); } }
        public static EntityField2 JobIntervalTypeId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobIntervalTypeId); } }
        public static EntityField2 JobClassId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.JobClassId); } }
        public static EntityField2 ScheduleBasedOnId { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.ScheduleBasedOnId); } }
        public static EntityField2 ScheduleBasedOnName { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.ScheduleBasedOnName); } }
        /// <summary>
        /// The cast is explicit, so if the factory returned some other field type for an index, the
        /// failure would show as an InvalidCastException when the property is read, not as a build
        /// error.
        /// </summary>
        public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(JobsForComponentMappingProjectionFieldIndex.TotalRecords); } }
    }
}
