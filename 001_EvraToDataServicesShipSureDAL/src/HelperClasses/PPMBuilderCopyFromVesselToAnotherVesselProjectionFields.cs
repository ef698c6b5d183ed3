/*
 * Provides the two field objects of the vessel-to-vessel copy projection entity, each built by
 * passing its index to EntityFieldFactory.Create and casting the result to EntityField2.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderCopyFromVesselToAnotherVesselProjectionEntity</summary>
	public class PPMBuilderCopyFromVesselToAnotherVesselProjectionFields
	{
		/// <summary>Creates a new PPMBuilderCopyFromVesselToAnotherVesselProjectionEntity.Success field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.Success); }
		}

		/// <summary>Creates a new PPMBuilderCopyFromVesselToAnotherVesselProjectionEntity.ResponseMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseMessage
		{
			// ResponseMessage and Success above use separate index members, and nothing is cached,
			// so each read calls the factory anew.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.ResponseMessage); }
		}
	}
}
