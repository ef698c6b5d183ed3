///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LatestActualPositionEntityEntity</summary>
	public partial class LatestActualPositionEntityFields
	{
		/// <summary>Creates a new LatestActualPositionEntityEntity.LatestDate field instance</summary>
		public static EntityField2 LatestDate
		{
			// A new instance per call, so the same field can be used in both a filter and a sort
			// clause without the two sharing state.
			get { return (EntityField2)EntityFieldFactory.Create(LatestActualPositionEntityFieldIndex.LatestDate);}
		}
		
		/// <summary>Creates a new LatestActualPositionEntityEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LatestActualPositionEntityFieldIndex.PosId);}
		}

		/// <summary>Creates a new LatestActualPositionEntityEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LatestActualPositionEntityFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new LatestActualPositionEntityEntity.VoyId field instance</summary>
		public static EntityField2 VoyId
		{
			// This field exists only on this class; LatestVesselPositionFields has no voyage field
			// to pair with it.
			get { return (EntityField2)EntityFieldFactory.Create(LatestActualPositionEntityFieldIndex.VoyId);}
		}
		
	}
}
