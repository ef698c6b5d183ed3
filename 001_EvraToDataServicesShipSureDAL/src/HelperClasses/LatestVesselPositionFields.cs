///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LatestVesselPositionEntity</summary>
	public partial class LatestVesselPositionFields
	{
		/// <summary>Creates a new LatestVesselPositionEntity.LatestDate field instance</summary>
		public static EntityField2 LatestDate
		{
			// Same field names as LatestActualPositionEntityFields, but built from a different
			// index enum, so the two are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(LatestVesselPositionFieldIndex.LatestDate);}
		}
		
		/// <summary>Creates a new LatestVesselPositionEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LatestVesselPositionFieldIndex.PosId);}
		}

		/// <summary>Creates a new LatestVesselPositionEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// Shares its name with the claims and vessel mapping fields; pick the class of the
			// entity being queried.
			get { return (EntityField2)EntityFieldFactory.Create(LatestVesselPositionFieldIndex.VesId);}
		}
		
	}
}
