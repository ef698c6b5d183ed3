/*
 * Exposes each field of the Port entity as a static EntityField2 property for building LLBLGen Pro
 * queries, such as predicates, sort clauses and projections. Every getter passes one
 * PortFieldIndex member to EntityFieldFactory.Create and casts the result, so which field a
 * property yields is decided entirely by that enum member. The class keeps no state and has no
 * instance members, so its properties can be read in any order without setup.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field creation class for the fields available in the <see cref="T:PortEntity"/> type.
	/// </summary>
	public class PortFields
	{
		/// <summary>
		/// CNTId. 
		/// </summary>
		public static EntityField2 CntId
		{
			// The explicit cast to EntityField2 throws InvalidCastException at run time if the
			// factory returns some other field type for this index; it never quietly yields null.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.CntId); }
		}
		
		/// <summary>
		/// PLAId_LocationType. 
		/// </summary>
		public static EntityField2 PlaIdLocationType
		{
			// Although its name shares a prefix with PosactivitytypeFields.PlaId, this property
			// reads PortFieldIndex, so it is a Port field, and a predicate relating the two
			// entities needs one property from each class.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PlaIdLocationType); }
		}
		
		/// <summary>
		/// PRT_Deleted. 
		/// </summary>
		public static EntityField2 PrtDeleted
		{
			// Nothing is cached in this class: every read of this or any sibling property calls
			// the factory again, so this code does not promise that two reads return the same
			// object reference.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtDeleted); }
		}
		
		/// <summary>
		/// PRT_EndDate. 
		/// </summary>
		public static EntityField2 PrtEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtEndDate); }
		}
		
		/// <summary>
		/// PRTId. 
		/// </summary>
		public static EntityField2 PrtId
		{
			// The properties differ only in the PortFieldIndex member they pass. Picking the wrong
			// member still compiles and casts, so such a slip silently targets another column.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtId); }
		}
		
		/// <summary>
		/// PRT_IMONumber. 
		/// </summary>
		public static EntityField2 PrtImoNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtImoNumber); }
		}
		
		/// <summary>
		/// PRT_IsAlertAdded. 
		/// </summary>
		public static EntityField2 PrtIsAlertAdded
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtIsAlertAdded); }
		}
		
		/// <summary>
		/// PRT_IsServiceMapped. 
		/// </summary>
		public static EntityField2 PrtIsServiceMapped
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtIsServiceMapped); }
		}
		
		/// <summary>
		/// PRT_LatDegree. 
		/// </summary>
		public static EntityField2 PrtLatDegree
		{
			// PrtLatDegree, PrtLatIndicator and PrtLatMin come from three separate indexes, and
			// nothing here combines them. Any combined value has to be built by the caller from
			// all three fields.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLatDegree); }
		}
		
		/// <summary>
		/// PRT_LatIndicator. 
		/// </summary>
		public static EntityField2 PrtLatIndicator
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLatIndicator); }
		}
		
		/// <summary>
		/// PRT_LatMin. 
		/// </summary>
		public static EntityField2 PrtLatMin
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLatMin); }
		}
		
		/// <summary>
		/// PRT_LongDegree. 
		/// </summary>
		public static EntityField2 PrtLongDegree
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLongDegree); }
		}
		
		/// <summary>
		/// PRT_LongIndicator. 
		/// </summary>
		public static EntityField2 PrtLongIndicator
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLongIndicator); }
		}
		
		/// <summary>
		/// PRT_LongMin. 
		/// </summary>
		public static EntityField2 PrtLongMin
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLongMin); }
		}
		
		/// <summary>
		/// PRT_LRHub. 
		/// </summary>
		public static EntityField2 PrtLrhub
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtLrhub); }
		}
		
		/// <summary>
		/// PRT_Name. 
		/// </summary>
		public static EntityField2 PrtName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtName); }
		}
		
		/// <summary>
		/// PRT_StartDate. 
		/// </summary>
		public static EntityField2 PrtStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtStartDate); }
		}
		
		/// <summary>
		/// PRT_State. 
		/// </summary>
		public static EntityField2 PrtState
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtState); }
		}
		
		/// <summary>
		/// PRT_Status. 
		/// </summary>
		public static EntityField2 PrtStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtStatus); }
		}
		
		/// <summary>
		/// PRT_UNCTAD. 
		/// </summary>
		public static EntityField2 PrtUnctad
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtUnctad); }
		}
		
		/// <summary>
		/// PRT_UpdatedBy. 
		/// </summary>
		public static EntityField2 PrtUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtUpdatedBy); }
		}
		
		/// <summary>
		/// PRT_UpdatedOn. 
		/// </summary>
		public static EntityField2 PrtUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.PrtUpdatedOn); }
		}
		
		/// <summary>
		/// Rowguid. 
		/// </summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid comes from PortFieldIndex. The same-named properties in the other field
			// classes belong to other entities and can't stand in for it in a Port query.
			get { return (EntityField2)EntityFieldFactory.Create(PortFieldIndex.Rowguid); }
		}
	}
}
