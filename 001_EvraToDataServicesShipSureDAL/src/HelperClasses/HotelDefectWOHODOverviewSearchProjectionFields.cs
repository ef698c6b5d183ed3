/*
 * Gives static, named access to the fields of HotelDefectWOHODOverviewSearchProjectionEntity as
 * LLBLGen EntityField2 objects. Each property has no backing state. On every read it passes the
 * matching member of HotelDefectWOHODOverviewSearchProjectionFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. Callers can use these objects to
 * build LLBLGen predicates, sort clauses and projections without handling raw index values.
 * Nothing is cached here, so the class needs no setup and its properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectWOHODOverviewSearchProjectionEntity</summary>
	public class HotelDefectWOHODOverviewSearchProjectionFields
	{
		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.HdwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId
		{
			// The FieldIndex member picks the field and the property name plays no part, so this
			// returns the HdwId field only while the index passed here is HdwId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.HdwId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Nothing is stored in this class, so each read of PtrId calls
			// EntityFieldFactory.Create again. A caller needing the field several times can read
			// it once into a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.PtrId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.SiteTypeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteTypeId
		{
			// The explicit cast compiles whatever Create returns. If the factory handed back
			// something other than an EntityField2 for SiteTypeId, the cast would throw
			// InvalidCastException at this read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.SiteTypeId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.SiteTypeDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteTypeDescription
		{
			// The global:: prefix resolves the factory from the root namespace, so a same-named
			// type declared nearer to this code cannot capture the call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.SiteTypeDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.HotelDefectNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HotelDefectNumber
		{
			// The getter is static, so HotelDefectNumber can be read without any entity instance,
			// which is how field objects are handed to predicate and sort builders.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.HotelDefectNumber); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDescription
		{
			// The index member and the property share the name DefectDescription. A new column
			// needs a member in both places, kept aligned, or the property would point at another
			// field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CrewFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{
			// No null or range checks happen here. What Create does with the CrewFirstName index
			// alone decides the result.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewFirstName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CrewMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			// Reading CrewMiddleName has no side effect in this class beyond the factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewMiddleName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CrewLastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{
			// Swapping CrewLastName for another index member here would change which column every
			// caller of this property filters or sorts on, with no compile error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewLastName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.EquipmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EquipmentName
		{
			// EquipmentName here and PmsequipmentName further down are different index members, so
			// a predicate on one does not touch the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.EquipmentName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.StatusId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId, StatusShortCode and StatusDescription are three distinct index members.
			// Each getter fetches only its own field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.StatusShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode
		{
			// A StatusShortCode result that is not an EntityField2 fails only at run time, here,
			// through the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusShortCode); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.StatusDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription
		{
			// The factory receives only the index. Any mapping details for StatusDescription come
			// from the factory side and not from this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.StatusDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.Priority field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority
		{
			// Priority and PriorityDescription further down are separate index members, so sorting
			// by one does not sort by the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.Priority); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// Whatever type DueDate has is set by the factory's mapping. This getter passes the
			// index through and does no conversion.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DueDate); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.HotelDefectNumberSortIndex field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HotelDefectNumberSortIndex
		{
			// HotelDefectNumberSortIndex is its own index member, distinct from HotelDefectNumber.
			// The two getters ask the factory for different fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.HotelDefectNumberSortIndex); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CabinId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CabinId
		{
			// There is no caching here, so two reads of CabinId may give distinct objects. Compare
			// fields by what they describe, not by reference.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CabinId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CabinName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CabinName
		{
			// Like each getter here, CabinName takes no arguments and throws only if the factory
			// call or the cast throws.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CabinName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// DepId and DepartmentId further down are different index members. Code that filters
			// by department has to pick the one the query expects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			// DepartmentShortCode and DefectDepartmentShortCode are separate index members and are
			// not interchangeable in predicates.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepartmentShortCode); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DemartmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DemartmentName
		{
			// The getter names the index member DemartmentName directly, so renaming that member
			// without this line stops the build. Callers use the same spelling through the
			// property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DemartmentName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.PgrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// PgrId goes through the same factory path as the other properties, and nothing in the
			// getter depends on the field's type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.PgrId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.IsCritical field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			// Predicates on IsCritical are built from this field object. The getter itself applies
			// no filter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsCritical); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.WorkDoneDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkDoneDate
		{
			// WorkDoneDate, DueDate and DateRaised each come from their own index member. None is
			// derived from another in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.WorkDoneDate); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectFixTypeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectFixTypeId
		{
			// DefectFixTypeId and DefectFixType are separate index members. This getter returns
			// only the Id field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectFixTypeId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectFixType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectFixType
		{
			// The property is static and read-only, so callers cannot replace DefectFixType. Only
			// the index passed here fixes which field it yields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectFixType); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// CrewId and CrewIdTp are different index members, each reached through its own
			// getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.ReferenceDefectNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceDefectNumber
		{
			// ReferenceDefectNumber and ReferenceDefectId each go through Create with their own
			// index, so a projection can ask for either one or both.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.ReferenceDefectNumber); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.ReferenceDefectId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceDefectId
		{
			// Casting to EntityField2 gives callers the adapter-style field type that LLBLGen's
			// predicate and sort builders take.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.ReferenceDefectId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectRemark field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectRemark
		{
			// DefectRemark gets no special handling here. Empty or null remarks are a matter of
			// the data, not of this getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectRemark); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.IndicationTypeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndicationTypeId
		{
			// IndicationTypeId is passed as an enum member, so its numeric value can change in the
			// enum without touching this line.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.IndicationTypeId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.HjbId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HjbId
		{
			// HjbId follows the same pattern as the other getters: one factory call and one cast
			// per read, with no state kept.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.HjbId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.ResponsibleRankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankShortCode
		{
			// ResponsibleRankShortCode and ResponsibleRankDescription are separate fields, so
			// ordering by the code does not order by the description.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.ResponsibleRankShortCode); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.ResponsibleRankDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankDescription
		{
			// Each read returns what Create builds for this index, so changes to the factory's
			// mapping show up here without edits to this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.ResponsibleRankDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.RescheduledCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduledCount
		{
			// RescheduledCount is exposed like any other column, and this class computes no counts
			// itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.RescheduledCount); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.FrequencyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyId
		{
			// FrequencyId, FrequencyValue, FrequencyShortCode and FrequencyDescription are four
			// distinct index members spread through this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.FrequencyValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyValue
		{
			// FrequencyValue is only a field descriptor here. How its values are read belongs to
			// the code that consumes query results.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyValue); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.IsDoNotDisturb field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDoNotDisturb
		{
			// IsDoNotDisturb and DndDescription are separate index members, each with its own
			// getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsDoNotDisturb); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.FixAfter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FixAfter
		{
			// No default or fallback is applied for FixAfter. The getter returns exactly what the
			// factory builds for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.FixAfter); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DndDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DndDescription
		{
			// If Create throws for DndDescription, the exception goes straight to the caller,
			// because the getter has no handling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DndDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.ScheduledJobIntervalType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduledJobIntervalType
		{
			// ScheduledJobIntervalType is fetched by index like the others. This class neither
			// reads nor checks its values.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.ScheduledJobIntervalType); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.FrequencyShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyShortCode
		{
			// FrequencyShortCode is a different index member from FrequencyId, so a filter on the
			// code does not replace one on the Id.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyShortCode); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.FrequencyDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyDescription
		{
			// FrequencyDescription is reached only through its own index member. No other
			// frequency getter returns it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.FrequencyDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DepartmentId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// DepartmentId is distinct from DepId above. Each passes its own member to the
			// factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DepartmentId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectDepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDepartmentShortCode
		{
			// DefectDepartmentShortCode is distinct from DepartmentShortCode above. Choosing the
			// wrong one silently filters on another column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDepartmentShortCode); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DefectDepartmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDepartmentName
		{
			// DefectDepartmentName and DemartmentName above are different index members, so they
			// describe different fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DefectDepartmentName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.PriorityDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityDescription
		{
			// PriorityDescription is fetched separately from Priority. Sorting on it orders by
			// whatever the factory maps to this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.PriorityDescription); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CrewIdTp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewIdTp
		{
			// CrewIdTp has its own index member, separate from CrewId, so the two are not
			// interchangeable.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CrewIdTp); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.DateRaised field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRaised
		{
			// DateRaised is passed through without any conversion or time-zone handling in this
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.DateRaised); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.Position field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Position
		{
			// Position follows the shared pattern, and its meaning comes only from the factory's
			// mapping for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.Position); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CreatedById field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedById
		{
			// CreatedById and CreatedByName are separate index members. A predicate on the Id does
			// not match by name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedById); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CreatedByName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByName
		{
			// CreatedByName is built on each read, the same as every property here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CreatedByRoleId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByRoleId
		{
			// CreatedByRoleId and CreatedByRoleName each come from their own index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByRoleId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.CreatedByRoleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByRoleName
		{
			// CreatedByRoleName gets no checks in the getter, and a failing factory call passes
			// straight out.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.CreatedByRoleName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.LinkedOrdersCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkedOrdersCount
		{
			// LinkedOrdersCount is exposed as a plain field. This class does not count anything
			// itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.LinkedOrdersCount); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.PmsptrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmsptrId
		{
			// PmsptrId is distinct from PtrId near the top. Each getter passes its own index
			// member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.PmsptrId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.PmsequipmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmsequipmentName
		{
			// PmsequipmentName is a separate field from EquipmentName, so it is selected by its
			// own member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.PmsequipmentName); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.RaiseTechnicalDefect field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaiseTechnicalDefect
		{
			// RaiseTechnicalDefect is read like the other fields, with no logic attached in this
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.RaiseTechnicalDefect); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.TechnicalDefectDwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalDefectDwoId
		{
			// TechnicalDefectDwoId and TechnicalDefectNumber are separate index members, each with
			// its own getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.TechnicalDefectDwoId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.TechnicalDefectNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalDefectNumber
		{
			// TechnicalDefectNumber is a different index member from HotelDefectNumber and
			// ReferenceDefectNumber.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.TechnicalDefectNumber); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId goes through the same single factory call and cast as the other properties.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.RnkId); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.IsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// IsDeleted is only exposed as a field. This class adds no filter on it, so any
			// predicate on IsDeleted has to be built by the caller from this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.IsDeleted); }
		}

		/// <summary>Creates a new HotelDefectWOHODOverviewSearchProjectionEntity.TotalRecords field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is the last property. A new field would go after it, together with a
			// matching member in HotelDefectWOHODOverviewSearchProjectionFieldIndex.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectWOHODOverviewSearchProjectionFieldIndex.TotalRecords); }
		}

	}
}
