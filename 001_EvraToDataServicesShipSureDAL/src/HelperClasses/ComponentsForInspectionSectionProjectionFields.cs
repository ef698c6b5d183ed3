/*
 * Exposes the columns of the ComponentsForInspectionSectionProjection result as static
 * EntityField2 properties, one per column. Each getter passes its
 * ComponentsForInspectionSectionProjectionFieldIndex member to EntityFieldFactory.Create and casts
 * the result to EntityField2. No field objects are stored in the class, so every read goes through
 * the factory. The returned fields can be used wherever LLBLGen expects an EntityField2, such as
 * predicates, sort clauses and projections.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Has only static members and holds no state. The column behind each property is chosen by the
	/// enum member passed to the factory, not by the property's name or its position in the class.
	/// </summary>
	public class ComponentsForInspectionSectionProjectionFields
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException at run time if the factory returns a field
		/// object that is not an EntityField2, and the same holds for every property below.
		/// </summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentId);}}
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentName);}}
		public static EntityField2 ComponentType { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentType);}}
		public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.SystemAreaId);}}
		public static EntityField2 ComponentPosition { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentPosition);}}
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.IsActive);}}
		/// <summary>
		/// ComponentId and ParentComponentId are separate fields built from separate enum members.
		/// This class links no field to another, so any relation between the two has to be
		/// expressed by the caller.
		/// </summary>
		public static EntityField2 ParentComponentId { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ParentComponentId);}}
		public static EntityField2 IsCritical { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.IsCritical);}}
		public static EntityField2 ComponentClassCode { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentClassCode);}}
		public static EntityField2 MakerName { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.MakerName);}}
		public static EntityField2 Designer { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.Designer);}}
		public static EntityField2 SerialNumber { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.SerialNumber);}}
		public static EntityField2 AlternativePartNumber { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.AlternativePartNumber);}}
		public static EntityField2 AlternateName { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.AlternateName);}}
		public static EntityField2 ComponentCode { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.ComponentCode);}}
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(ComponentsForInspectionSectionProjectionFieldIndex.TotalRecords);}}
	}
}
