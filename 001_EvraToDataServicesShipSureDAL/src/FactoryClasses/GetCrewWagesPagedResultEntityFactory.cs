using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewWagesPagedResultEntity</summary>
	public partial class GetCrewWagesPagedResultEntityFactory : EntityFactoryBase2<GetCrewWagesPagedResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewWagesPagedResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewWagesPagedResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewWagesPagedResultEntity object.</summary>
		/// <returns>A new, empty GetCrewWagesPagedResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the wages result entity, distinct from the assumption one.
			IEntity2 toReturn = new GetCrewWagesPagedResultEntity();
			return toReturn;
		}
	}
}
