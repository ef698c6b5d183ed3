/*
 * Exposes LLBLGen Pro field objects for the component detail projection entity, one static
 * property per column, so callers can name these columns in predicates, sorts or projections.
 * Every getter passes its PPMBuilderPMSComponentDetailProjectionFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. None keeps a copy, so each read
 * reaches the factory. The class holds no state and needs no call order. Some names differ from
 * their counterparts in the component explorer search result class, such as ComponentPosition
 * against Position and ComponentClassCode against ClassCode, and the two classes draw on different
 * index enums.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderPMSComponentDetailProjectionEntity</summary>
	public class PPMBuilderPMSComponentDetailProjectionFields
	{
		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			// The cast to EntityField2 is checked when the property is read, so a factory result
			// of another type for this index would throw InvalidCastException at that point.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentName); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// VesselId here uses this entity's index enum, not the one in the search result class,
			// even though the property names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.VesselId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.SystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId
		{
			// The getter passes its argument straight through with no validation, so any failure
			// inside the factory for this index surfaces to the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.SystemAreaId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ParentComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ParentComponentId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ComponentPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentPosition
		{
			// Only the enum member passed here ties this property to its column, so renaming the
			// property alone leaves the mapping as it was.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentPosition); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.MakerId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerId
		{
			// MakerId and MakerName below are separate members of the index enum and give separate
			// field objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.MakerId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.MakerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.MakerName); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ComponentClassCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentClassCode
		{
			// ComponentClassCode is fetched the same way, and static access means no instance of
			// this class is needed to build a filter on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentClassCode); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.DesignerId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DesignerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.DesignerId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.Designer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer
		{
			// Designer and DesignerId above resolve to separate indexes. Both return EntityField2,
			// so passing the wrong one compiles cleanly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.Designer); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ModelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ModelId); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ModelName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelName
		{
			// ModelName pairs with ModelId above as two separate index members, and neither getter
			// reads or derives anything from the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ModelName); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.WorkOrderCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderCount
		{
			// The count fields that follow, from WorkOrderCount to ChildSparesCount, each map to
			// their own index, and nothing in this class computes or links them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.WorkOrderCount); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ChildWorkOrderCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildWorkOrderCount
		{
			// ChildWorkOrderCount reaches the factory through its own index member, and the getter
			// neither sums nor compares it with WorkOrderCount.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildWorkOrderCount); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ChildComponentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildComponentCount
		{
			// Each read of ChildComponentCount calls the factory again, so keep the returned field
			// in a local if the same object must be used twice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildComponentCount); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.SpareCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpareCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.SpareCount); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.ChildSparesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildSparesCount
		{
			// ChildSparesCount and SpareCount above use distinct enum members, so a filter on one
			// does not touch the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildSparesCount); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.RunningHoursCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunningHoursCounter
		{
			// The three counter fields that end the class follow the same one-call pattern, with
			// no caching or checks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.RunningHoursCounter); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.RevolutionCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RevolutionCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.RevolutionCounter); }
		}

		/// <summary>Creates a new PPMBuilderPMSComponentDetailProjectionEntity.EventCounter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventCounter
		{
			// EventCounter is the last property. Adding a column needs both a new enum member and
			// a getter of this shape that passes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderPMSComponentDetailProjectionFieldIndex.EventCounter); }
		}
	}
}
