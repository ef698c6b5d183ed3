namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Used to navigatable filter HotelDefectMaintenanceHistorySearchProjection instances.
	/// </summary>
	public partial class HotelDefectMaintenanceHistorySearchProjectionFields
	{
		/// <summary>Returns an instance of class EntityField describing the HdwId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId
		{
			// Each read calls the factory again, because this getter keeps no cached field, so a
			// caller that needs one field object across several filter parts should read it once
			// and hold on to it. The explicit cast throws InvalidCastException if the factory
			// returns anything other than an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HdwId);}
		}
		/// <summary>Returns an instance of class EntityField describing the HrwId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrwId
		{
			// The field index passed here must match the property name. Passing a neighbouring
			// index compiles and still returns a valid field, but it silently filters on the wrong
			// column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HrwId);}
		}
		/// <summary>Returns an instance of class EntityField describing the PtrId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId and PmsptrId are separate indexes with separate getters, so filters written
			// against one do not match rows keyed by the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PtrId);}
		}
		/// <summary>Returns an instance of class EntityField describing the HotelDefectNumber field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HotelDefectNumber
		{
			// HotelDefectNumber and ReferenceDefectNumber come from separate indexes. Searching
			// one does not cover values held only in the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HotelDefectNumber);}
		}
		/// <summary>Returns an instance of class EntityField describing the DefectDescription field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDescription
		{
			// This, like every getter here, returns a field that is not bound to any entity
			// instance. It describes a column for predicates, sorting and projections, and it
			// carries no row value.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDescription);}
		}
		/// <summary>Returns an instance of class EntityField describing the CrewFirstName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{
			// CrewFirstName, CrewMiddleName and CrewLastName are three separate fields. A
			// full-name search has to combine predicates on each, since no joined name field is
			// exposed.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewFirstName);}
		}
		/// <summary>Returns an instance of class EntityField describing the CrewMiddleName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewMiddleName);}
		}
		/// <summary>Returns an instance of class EntityField describing the CrewLastName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewLastName);}
		}
		/// <summary>Returns an instance of class EntityField describing the EquipmentName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EquipmentName
		{
			// EquipmentName and PmsequipmentName come from separate indexes, so a name filter on
			// one leaves rows that only have the other unmatched.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.EquipmentName);}
		}
		/// <summary>Returns an instance of class EntityField describing the StatusId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId, StatusShortCode and StatusDescription each come from their own index.
			// Filtering by id and by code are separate predicates that the caller must keep
			// consistent.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusId);}
		}
		/// <summary>Returns an instance of class EntityField describing the StatusShortCode field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusShortCode);}
		}
		/// <summary>Returns an instance of class EntityField describing the StatusDescription field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.StatusDescription);}
		}
		/// <summary>Returns an instance of class EntityField describing the DueDate field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// DueDate, ClosedDate and DateRaised are separate date fields. A date-range filter has
			// to name the one it means, because no getter picks one for the caller.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DueDate);}
		}
		/// <summary>Returns an instance of class EntityField describing the CabinId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CabinId
		{
			// CabinId and CabinName are exposed separately. Filtering by name does not constrain
			// the id field, or the other way round.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CabinId);}
		}
		/// <summary>Returns an instance of class EntityField describing the CabinName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CabinName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CabinName);}
		}
		/// <summary>Returns an instance of class EntityField describing the DepId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// DepId and DepartmentId are two separate indexes with two getters.
			// DepartmentShortCode and DepartmentName sit next to DepId here, while
			// DefectDepartmentShortCode and DefectDepartmentName sit next to DepartmentId. Keep
			// these pairings when filtering so that codes and names are not mixed across the two
			// department sets.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepId);}
		}
		/// <summary>Returns an instance of class EntityField describing the DepartmentShortCode field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentShortCode);}
		}
		/// <summary>Returns an instance of class EntityField describing the DepartmentName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentName);}
		}
		/// <summary>Returns an instance of class EntityField describing the PgrId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// PgrId is passed through exactly as the index defines it, with no conversion.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PgrId);}
		}
		/// <summary>Returns an instance of class EntityField describing the IsCritical field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			// IsCritical is a field like the others and has no default filter value, so leaving it
			// out of a predicate applies no criticality filter.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.IsCritical);}
		}
		/// <summary>Returns an instance of class EntityField describing the ClosedDate field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClosedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ClosedDate);}
		}
		/// <summary>Returns an instance of class EntityField describing the DefectFixTypeId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectFixTypeId
		{
			// DefectFixTypeId and DefectFixType come from separate indexes. A filter on the id
			// does not match on the text field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectFixTypeId);}
		}
		/// <summary>Returns an instance of class EntityField describing the DefectFixType field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectFixType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectFixType);}
		}
		/// <summary>Returns an instance of class EntityField describing the CrewId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// CrewId is separate from the three crew name fields, so filtering by id does not
			// involve the name columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.CrewId);}
		}
		/// <summary>Returns an instance of class EntityField describing the ReferenceDefectNumber field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceDefectNumber
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ReferenceDefectNumber);}
		}
		/// <summary>Returns an instance of class EntityField describing the IndicationType field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndicationType
		{
			// IndicationType is returned here exactly as indexed, with no mapping.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.IndicationType);}
		}
		/// <summary>Returns an instance of class EntityField describing the ResponsibilityShortCode field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibilityShortCode
		{
			// ResponsibilityShortCode and ResponsibilityDescription are separate fields, so a code
			// filter does not search the description.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ResponsibilityShortCode);}
		}
		/// <summary>Returns an instance of class EntityField describing the ResponsibilityDescription field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibilityDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ResponsibilityDescription);}
		}
		/// <summary>Returns an instance of class EntityField describing the HjbId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HjbId
		{
			// HjbId is passed through exactly as the index defines it, with no conversion.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.HjbId);}
		}
		/// <summary>Returns an instance of class EntityField describing the ReferenceDefectId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceDefectId
		{
			// ReferenceDefectId pairs with ReferenceDefectNumber in the same way that the defect's
			// own id fields pair with HotelDefectNumber. Each one is still a separate field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.ReferenceDefectId);}
		}
		/// <summary>Returns an instance of class EntityField describing the DepartmentId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DepartmentId);}
		}
		/// <summary>Returns an instance of class EntityField describing the DefectDepartmentShortCode field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDepartmentShortCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDepartmentShortCode);}
		}
		/// <summary>Returns an instance of class EntityField describing the DefectDepartmentName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefectDepartmentName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DefectDepartmentName);}
		}
		/// <summary>Returns an instance of class EntityField describing the PriorityDescription field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityDescription
		{
			// PriorityDescription and PriorityName come from separate indexes. Sorting or
			// filtering on one does not imply the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PriorityDescription);}
		}
		/// <summary>Returns an instance of class EntityField describing the PriorityName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PriorityName);}
		}
		/// <summary>Returns an instance of class EntityField describing the DateRaised field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRaised
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.DateRaised);}
		}
		/// <summary>Returns an instance of class EntityField describing the PmsptrId field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmsptrId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PmsptrId);}
		}
		/// <summary>Returns an instance of class EntityField describing the PmsequipmentName field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmsequipmentName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.PmsequipmentName);}
		}
		/// <summary>Returns an instance of class EntityField describing the TotalRecords field.</summary>
		/// <value>An instance of EntityField object defining an entity field, not bound to any entity instance.</value>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords sits in the same projection as the row data fields, so it is read from
			// the projected rows like any other field and is not computed by this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.HotelDefectMaintenanceHistorySearchProjectionFieldIndex.TotalRecords);}
		}
	}
}
