/*
 * Exposes the columns of the SeaWasteCategoryRegion entity as static EntityField2 properties for
 * LLBLGen query composition. Each getter passes its SeaWasteCategoryRegionFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2, which throws
 * InvalidCastException at the read if the types do not match. There is no cache or shared state,
 * and each read repeats the factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The order of the properties carries no meaning for the code; each one names its enum member
	/// explicitly, so moving lines changes nothing.
	/// </summary>
	public class SeaWasteCategoryRegionFields
	{
		/// <summary>
		/// EalIdColor and WcrColor are two different fields of this one entity; a predicate on one
		/// says nothing about the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.EalIdColor);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrColor);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrCreatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrDeleted);}}
		/// <summary>
		/// For a sort by WcrDescription or WcrTitle, this getter only supplies the field object;
		/// the caller chooses the sort direction when building the sort expression.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrDescription);}}
		/// <summary>
		/// WcrId here belongs to SeaWasteCategoryRegionFieldIndex. The WcrId properties in the
		/// SeaRuleRegion mapping and distance classes resolve through their own enums, so matching
		/// them up in a query means joining those entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrTitle);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrUpdatedBy);}}
		/// <summary>
		/// As with every getter here, reading WcrUpdatedOn makes a fresh call to
		/// EntityFieldFactory.Create.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteCategoryRegionFieldIndex.WcrUpdatedOn);}}
	}
}
