using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewcellDetailsCraResultEntity</summary>
	public partial class GetCrewcellDetailsCraResultEntityFactory : EntityFactoryBase2<GetCrewcellDetailsCraResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewcellDetailsCraResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewcellDetailsCraResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewcellDetailsCraResultEntity object.</summary>
		/// <returns>A new, empty GetCrewcellDetailsCraResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetCrewcellDetailsCraResultEntity();
			return toReturn;
		}
	}
}
