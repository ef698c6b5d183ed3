/*
 * Supplies LLBLGen Pro field objects for the spare explorer search projection entity, one static
 * property per column, for naming those columns in filters, sorts or projections. Each getter
 * hands its PPMBuilderSpareExplorerSearchProjectionFieldIndex member to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class keeps no state, so every read calls the factory
 * afresh, and no call order is needed. Properties such as VesselName and TotalRecords share names
 * with the component explorer search result class but use this entity's own index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderSpareExplorerSearchProjectionEntity</summary>
	public class PPMBuilderSpareExplorerSearchProjectionFields
	{
		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The explicit cast to EntityField2 is only checked when this property is read, so
			// another type from the factory for this index would throw InvalidCastException then.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.VesselId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.VesselName); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// VivId and VivName below are separate index members. Both return EntityField2, so
			// using one in place of the other compiles without warning.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.VivId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.VivName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.VivName); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.PartId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartId
		{
			// PartId passes through to the factory with no validation, so any error the factory
			// raises for this index reaches the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.PartId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.IsConsumable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsConsumable
		{
			// The four flags from IsConsumable to IsCertificateRequired each map to their own
			// index member, and nothing here relates or combines them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsConsumable); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.IsDangerousGoods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsDangerousGoods); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.IsSharedSpare field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSharedSpare
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsSharedSpare); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.IsCertificateRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCertificateRequired
		{
			// IsCertificateRequired ends that flag group. Each flag's getter calls the factory on
			// every read and keeps no copy.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsCertificateRequired); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.MakerReference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReference
		{
			// Only the enum member passed ties this property to its column, so renaming the
			// property alone leaves the mapping unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.MakerReference); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.DrawingPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.DrawingPosition); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.PlateSheetNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
		{
			// PlateSheetNumber, like DrawingPosition above, is fetched through its own index, and
			// static access means no instance is needed to build a filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.PlateSheetNumber); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.MeasurementUnitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitId
		{
			// MeasurementUnitId maps to a single index member, and this class holds no lookup of
			// units or names for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.MeasurementUnitId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.MinimumStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumStock
		{
			// MinimumStock and OperationalMinStock below are separate indexes, and the getters
			// neither compare nor derive one from the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.MinimumStock); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.OperationalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.OperationalMinStock); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			// IsCritical here uses this entity's index enum, not the one in the component explorer
			// class, even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsCritical); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId is handled like every other field here: one factory call per read and a cast
			// checked at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.PtrId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			// Reading ComponentName twice in one expression means two factory calls, so keep the
			// result in a local when one field object must be shared.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.ComponentName); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerSearchProjectionEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is the last property. Adding a column needs both a new enum member and
			// a getter of this shape that passes it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerSearchProjectionFieldIndex.TotalRecords); }
		}
	}
}
