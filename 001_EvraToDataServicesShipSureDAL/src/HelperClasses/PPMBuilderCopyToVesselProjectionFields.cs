using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory class, which produces fields for a fieldcollection.</summary>
	public class PPMBuilderCopyToVesselProjectionFields
	{
		/// <summary>Produces field instance for field: 'Success'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMBuilderCopyToVesselProjectionFieldIndex.Success);}}
		/// <summary>Produces field instance for field: 'ResponseMessage'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseMessage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PPMBuilderCopyToVesselProjectionFieldIndex.ResponseMessage);}}
	}
}
