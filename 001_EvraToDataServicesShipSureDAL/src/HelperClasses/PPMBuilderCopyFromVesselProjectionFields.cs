namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMBuilderCopyFromVesselProjectionEntity</summary>
	public class PPMBuilderCopyFromVesselProjectionFields
	{
		/// <summary>Creates a new PPMBuilderCopyFromVesselProjectionEntity.Success field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success
		{
			// Success and ResponseMessage are the only fields here, so this result reports the
			// outcome of the copy rather than the copied rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderCopyFromVesselProjectionFieldIndex.Success); }
		}

		/// <summary>Creates a new PPMBuilderCopyFromVesselProjectionEntity.ResponseMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseMessage
		{
			// A caller should read ResponseMessage together with Success, since the message alone
			// does not say whether the copy worked.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMBuilderCopyFromVesselProjectionFieldIndex.ResponseMessage); }
		}
	}
}
