/*
 * Gives static access to the five field objects of the spare copy projection entity. Each getter
 * passes its PPMBuilderSpareExplorerCopySparesProjectionFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is kept between reads,
 * so every access calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderSpareExplorerCopySparesProjectionEntity</summary>
	public class PPMBuilderSpareExplorerCopySparesProjectionFields
	{
		/// <summary>Creates a new PPMBuilderSpareExplorerCopySparesProjectionEntity.PmsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmsId
		{
			// The cast is checked at run time, so a factory result of another type for this index
			// would throw InvalidCastException on read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.PmsId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerCopySparesProjectionEntity.TableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName
		{
			// Only the enum member passed ties each property to its column, so a property and its
			// enum member must be renamed together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.TableName); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerCopySparesProjectionEntity.PpmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.PpmId); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerCopySparesProjectionEntity.ErrorMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorMessage
		{
			// ErrorMessage is built the same way as the other four. The getter adds no checks, so
			// any factory failure for this index reaches the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.ErrorMessage); }
		}

		/// <summary>Creates a new PPMBuilderSpareExplorerCopySparesProjectionEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.VesselName); }
		}
	}
}
