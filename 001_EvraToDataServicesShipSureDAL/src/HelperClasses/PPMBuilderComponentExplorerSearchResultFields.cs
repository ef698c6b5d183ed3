/*
 * Hands out LLBLGen Pro field objects for the component explorer search result entity, one static
 * read-only property per column, for use in filters, sort clauses and projections built against
 * that entity. Each getter takes the same path: it passes the matching member of
 * PPMBuilderComponentExplorerSearchResultFieldIndex to EntityFieldFactory.Create and casts what
 * comes back to EntityField2. The class keeps no state and stores nothing between reads, so every
 * access calls the factory again. A property is tied to its column only by the enum member it
 * passes, so the two must be kept in step.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderComponentExplorerSearchResultEntity</summary>
	public class PPMBuilderComponentExplorerSearchResultFields
	{
		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			// The explicit cast to EntityField2 is checked at run time. If the factory returned
			// another type for this index, the first read would throw InvalidCastException rather
			// than fail to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.ComponentId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			// Swapping this argument for another enum member still compiles and returns a field,
			// just the wrong one, because nothing checks the property name against the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.ComponentName); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// Reading VesselId twice in one expression means two factory calls, so keep the result
			// in a local when the same field object has to be referred to more than once.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.VesselId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.VesselName); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.ParentComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId
		{
			// The getter adds no checks of its own, so whatever the factory does for the
			// ParentComponentId index, including any exception, reaches the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.ParentComponentId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.SystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId
		{
			// Because the getter is static, it can be used in a filter without creating an
			// instance of this class or of the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.SystemAreaId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.SystemAreaName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.SystemAreaName); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			// Removing IsActive from the enum breaks compilation here, so the enum and this class
			// fail together rather than drift apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.IsActive); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.IsCritical); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.MakerId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerId
		{
			// MakerId and MakerName below resolve to separate enum members and so to separate
			// fields. Both return the same type, so the compiler does not catch a mix-up between
			// them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.MakerId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.MakerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.MakerName); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.DesignerId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DesignerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.DesignerId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.Designer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer
		{
			// Designer is a different index from DesignerId above, even though the names differ
			// only by the suffix, so pick the one whose column the filter needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.Designer); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.TypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.TypeId); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.ModelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelType
		{
			// ModelType and TypeId above are separate members of the index enum, and neither
			// getter derives one from the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.ModelType); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.Position field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Position
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.Position); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.ClassCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.ClassCode); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.HasRunningHoursCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasRunningHoursCounter
		{
			// The three counter flags that follow each map to their own index and share no state,
			// so a filter on one leaves the others untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.HasRunningHoursCounter); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.HasRevolutionCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasRevolutionCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.HasRevolutionCounter); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.HasEventsCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasEventsCounter
		{
			// HasEventsCounter ends the counter group. Adding a further flag needs both a new enum
			// member and a getter of this same shape that passes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.HasEventsCounter); }
		}

		/// <summary>Creates a new PPMBuilderComponentExplorerSearchResultEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is exposed exactly like the data columns, with nothing here setting it
			// apart, so it can be used in sorts or filters the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderComponentExplorerSearchResultFieldIndex.TotalRecords); }
		}
	}
}
