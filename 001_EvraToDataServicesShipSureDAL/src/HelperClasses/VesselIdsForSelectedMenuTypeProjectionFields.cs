using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselIdsForSelectedMenuTypeProjectionEntity</summary>
	public class VesselIdsForSelectedMenuTypeProjectionFields
	{
		/// <summary>Creates a new VesselIdsForSelectedMenuTypeProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// This is the only field in the class, so projections onto this entity carry a single
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselIdsForSelectedMenuTypeProjectionFieldIndex.VesselId);}
		}
	}
}
